using System.Configuration;
using System.Reflection;
using System.Web;

namespace Marriage.Tests
{
    /// <summary>
    /// Under Mono the first use of System.Web (HttpUtility, HttpContext...) outside a web host swaps
    /// ConfigurationManager over to the web configuration, which lacks this assembly's connection
    /// strings, and the layers' WebConnection then finds none. Use() makes that swap happen now and
    /// puts this assembly's own configuration back (once per process); call it before a test reaches
    /// the database through the layers.
    /// </summary>
    internal static class TestConfig
    {
        private static readonly bool Restored = Restore();

        public static bool Use()
        {
            return Restored;
        }

        private static bool Restore()
        {
            HttpUtility.HtmlDecode("&amp;");
            FieldInfo current = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            System.Type client = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            if (current == null || client == null) return false;
            current.SetValue(null, System.Activator.CreateInstance(client, true));
            return true;
        }
    }
}
