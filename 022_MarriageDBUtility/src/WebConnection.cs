using System.Configuration;

namespace Marriage_DBUtility
{
    /// <summary>
    /// The connection strings of the site's web.config (a test assembly reads its own config).
    /// The mobile DALs reach it as mobile_DBUtility.WebConnection.
    /// </summary>
    public abstract class WebConnection
    {
        /// <summary>The name of the database's connection string.</summary>
        public const string Name = "Marriage_ConnectionString";

        public static string ConnectionString
        {
            get { return GetConnectionString(Name); }
        }

        public static string GetConnectionString(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null) throw new ConfigurationErrorsException("Missing connection string " + name);
            return settings.ConnectionString;
        }
    }
}
