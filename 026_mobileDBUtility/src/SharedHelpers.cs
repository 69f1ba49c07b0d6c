namespace mobile_DBUtility
{
    /// <summary>The staff site's helper, under the name the mobile DALs use.</summary>
    public abstract class SQLServerHelper : Marriage_DBUtility.SQLServerHelper { }

    /// <summary>The staff site's connection strings, under the name the mobile DALs use.</summary>
    public abstract class WebConnection : Marriage_DBUtility.WebConnection { }
}
