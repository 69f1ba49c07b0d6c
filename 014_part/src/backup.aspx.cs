/*
 * Serves the backup-management requests for files in the databaseBak directory. Page_Load checks
 * the shujubeifen permission, makes sure the directory exists, then dispatches on the first
 * request key present, in the fixed order showData, backData, down, remove, restore, edit. Each
 * handler writes its response and ends it. The listing sends file names to the client encrypted as
 * "id"; the other handlers decrypt the fileName parameter and resolve it through BackupFilePath,
 * which throws for any name that falls outside the directory. Backup and restore run SQL Server
 * BACKUP and RESTORE statements against the database named in the field below.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using Jayrock.Json;
using Marriage_BLL;
using Marriage_Common;
using Marriage_DBUtility;

public partial class CRM_index_backup : System.Web.UI.Page
{
    /// <summary>
    /// Set in Page_Load before dispatch; every handler and BackupFilePath read it, so none of them
    /// can run before Page_Load.
    /// </summary>
    private string dir = string.Empty;
    /// <summary>
    /// The same name is used in the BACKUP statement, the RESTORE statement and the session lookup
    /// that runs before a restore.
    /// </summary>
    private string database = "SOLLAZO_MarriageManager";
    /// <summary>
    /// A connection-string name passed to WebConnection.GetConnectionString, used only by restore.
    /// Backup uses WebConnection.ConnectionString and switches to master with "use master" instead.
    /// </summary>
    private string masterConnStr = "Marriage_masterString";

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authority = new SOLLAZO_Authority_List();
        if (authority.NotContains(SOLLAZO_Config_BLL.shujubeifen))
        {
            Response.Write("无效权限！");
            Response.End();
        }
        // 数据库备份目录
        dir = Server.MapPath("~/marriage/admin/index/databaseBak/");
        // The directory is created before dispatch, so GetFiles and the BACKUP target path always
        // have a directory to work in.
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        // 获取备份文件列表
        if (Request["showData"] != null)
        {
            // Only the first matching key is handled, because each branch returns. A request
            // carrying both remove and restore only deletes the file.
            BingGridData();
            return;
        }
        // 备份当前数据库
        if (Request["backData"] != null)
        {
            BackCurrentDataBase();
            return;
        }
        // 下载备份
        if (Request["down"] != null)
        {
            DownBackDatabase();
            return;
        }
        // 删除备份
        if (Request["remove"] != null)
        {
            removeFile();
            return;
        }
        // 还原数据库
        if (Request["restore"] != null)
        {
            restoreFile();
            return;
        }
        // 重命名备份文件
        if (Request["edit"] != null)
        {
            editFile();
            return;
        }
    }

    /// <summary>
    /// 绑定gridData
    /// </summary>
    protected void BingGridData()
    {
        // total counts every file in the directory before the query filter. With 5 files and a
        // query matching 2, total is 5 and rows holds 2.
        JsonObject result = new JsonObject();
        JsonArray rows = new JsonArray();
        DirectoryInfo _dir = new DirectoryInfo(dir);
        FileInfo[] files = _dir.GetFiles();
        result.Accumulate("total", files.Length);
        string query = string.Empty;
        if (Request["query"] != null) { query = Request["query"].ToString(); }
        foreach (FileInfo file in files)
        {
            // string.Contains is an ordinal, case-sensitive substring test, so "Bak" does not
            // match "bak". An empty query keeps every file.
            if (query != string.Empty && !file.Name.Contains(query))
            {
                continue;
            }
            JsonObject row = new JsonObject();
            // This encrypted id is what clients send back as fileName to down, remove, restore and
            // edit, which decrypt it.
            row.Accumulate("id", EncryptString.Encrypt(file.Name));
            row.Accumulate("f_name", file.Name);
            row.Accumulate("f_size", StaticOper.FormatFileSize(file.Length));
            row.Accumulate("f_date", file.CreationTime.ToString("yyyy-MM-dd hh:mm:ss"));
            rows.Add(row);
        }
        result.Accumulate("rows", rows);
        Response.Write(result);
        Response.End();
    }
    /// <summary>
    /// 备份当前数据
    /// </summary>
    private void BackCurrentDataBase()
    {
        string filename = string.Empty;
        //是否有自定义的名字
        if (Request["FileName"] != null)
        {
            // A custom name is cleaned of illegal file-name characters first. If nothing is left,
            // the default name is used.
            filename = StaticOper.FileNameIllegalCharReplace(Request["FileName"].ToString());
        }
        //没有用默认
        if (filename == string.Empty)
        {
            // The default name is the current time as digits followed by a new GUID in
            // parentheses.
            filename = string.Format("{0}({1})", 
                DateTime.Now.ToString("yyyyMMddhhmmss"),
                Guid.NewGuid().ToString());
        }
        //后台路径
        string filePath = string.Format("{0}{1}", dir, filename);
        //sql文本
        string sql = string.Format("use master;backup database [{0}] to disk='{1}.bak';", database, filePath.Replace("'", "''"));
        //打开连接
        SqlConnection conn = new SqlConnection(WebConnection.ConnectionString);
        // filePath has no extension; the statement appends ".bak", so the file on disk ends in
        // .bak. Single quotes in the path are doubled so they stay inside the SQL string literal.
        conn.Open();
        //返回的消息
        JsonObject result = new JsonObject();
        try
        {
            //执行语句
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.ExecuteNonQuery();
            result.Accumulate("state", 1);
            result.Accumulate("data", "已成功备份当前数据库！");
        }
        catch (Exception ex)
        {
            result.Accumulate("state", -1);
            result.Accumulate("data", "数据备份失败！");
        }
        finally
        {
            // The finally block closes the connection and writes whichever result was built, so
            // both success and failure reply with JSON before Response.End.
            conn.Close();
            Response.Write(result);
            Response.End();
        }
    }
    /// <summary>
    /// 下载服务器备份
    /// </summary>
    private void DownBackDatabase()
    {
        if (Request["fileName"] != null)
        {
            // The parameter is the encrypted id from the listing, not a plain name.
            string fileName = EncryptString.Decrypt(Request["fileName"].ToString());
            //下载备份文件
            string filePath = BackupFilePath(fileName);
            //取得文件的详细信息
            FileInfo f = new FileInfo(filePath);
            JsonObject result = new JsonObject();
            //不存在则提示
            if (!File.Exists(filePath))
            {
                // Response.End stops here, so the download headers below are only written for an
                // existing file.
                Response.Write("备份文件不存在");
                Response.End();
            }
            //文件类型
            Response.ContentType = "application/octet-stream";
            //文件长度
            Response.AppendHeader("Content-Length", f.Length.ToString());
            //设置输出字符集
            Response.ContentEncoding = System.Text.Encoding.GetEncoding("utf-8");
            //设置输出头
            Response.AddHeader("Content-Disposition", 
                string.Format("attachment;filename={0}", 
                System.Web.HttpUtility.UrlEncode(fileName))
                );
            //输出文件
            Response.TransmitFile(filePath);
            // TransmitFile sends the file straight to the response without loading it into memory.
            // The name in Content-Disposition is URL-encoded.
            Response.End();
        }
    }
    /// <summary>
    /// 删除备份文件
    /// </summary>
    private void removeFile()
    {
        string fileName = EncryptString.Decrypt(Request["fileName"].ToString());
        string filePath = BackupFilePath(fileName);
        // File.Delete does not throw when the file is already gone, so removing a missing backup
        // still replies with state 1.
        File.Delete(filePath);
        JsonObject result = new JsonObject();
        result.Accumulate("state", 1);
        Response.Write(result);
        Response.End();
    }
    /// <summary>
    /// 还原数据库
    /// </summary>
    private void restoreFile()
    {
        //备份文件
        string fileName = EncryptString.Decrypt(Request["fileName"].ToString());
        string filePath = BackupFilePath(fileName);
        //sql语句
        string sql = string.Format("restore database [{0}] from disk = '{1}' WITH REPLACE ;", database, filePath.Replace("'", "''"));
        //打开连接
        SqlConnection conn = new SqlConnection(WebConnection.GetConnectionString(masterConnStr));
        //返回消息
        JsonObject result = new JsonObject();
        // The connection uses the master connection string, so this session is not itself attached
        // to the database being replaced.
        conn.Open();
        //查询正在使用指定库的连接
        SqlCommand cmdKill = new SqlCommand(
            String.Format(
            "SELECT spid FROM dbo.sysprocesses ,dbo.sysdatabases WHERE dbo.sysprocesses.dbid= dbo.sysdatabases.dbid AND dbo.sysdatabases.Name='{0}'"
            , database), conn);
        // Joins sysprocesses to sysdatabases on dbid to find every session using the database.
        // spid is smallint, hence GetInt16.
        SqlDataReader reader = cmdKill.ExecuteReader();
        List<Int16> ids = new List<short>();
        while (reader.Read())
        {
            ids.Add(reader.GetInt16(0));
        }
        // The reader is closed before the KILL commands, because the connection cannot run another
        // command while a reader is open.
        reader.Close();
        //逐个结束连接
        for (int i = 0; i < ids.Count; i++)
        {
            // Each session is killed one at a time before RESTORE ... WITH REPLACE, which needs
            // exclusive use of the database.
            cmdKill = new SqlCommand(String.Format("KILL {0}", ids[i]), conn);
            cmdKill.ExecuteNonQuery();
        }
        try
        {
            //执行还原
            SqlCommand cmd = new SqlCommand(sql, conn);
            // 3600 seconds gives the restore up to one hour, instead of the 30-second default
            // command timeout.
            cmd.CommandTimeout = 3600;
            cmd.ExecuteNonQuery();
            //清除池子中的连接
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            result.Accumulate("state", 1);
            result.Accumulate("data", "已还原数据库！");
        }
        catch (Exception ex)
        {
            result.Accumulate("state", -1);
            result.Accumulate("data", "数据库还原失败！");
        }
        finally
        {
            conn.Close();
            Response.Write(result);
            Response.End();
        }
    }
    /// <summary>
    /// 重写备份文件名
    /// </summary>
    private void editFile()
    {
        string fileName = EncryptString.Decrypt(Request["fileName"].ToString());
        // The new name is cleaned, then trimmed. A name made only of spaces or illegal characters
        // falls back to a time stamp.
        string newName = StaticOper.FileNameIllegalCharReplace(Request["newName"].ToString()).Trim();
        //如果没有新名称则以当前时间作为文件名
        if (newName == string.Empty)
        {
            newName = DateTime.Now.ToString("yyyyMMddhhmmss");
        }
        string filePath = BackupFilePath(fileName);
        // ".bak" is always appended: newName "monthly" becomes monthly.bak in the same directory.
        // File.Move throws an IOException if that file already exists.
        string newPath = BackupFilePath(string.Format("{0}.bak", newName));
        File.Move(filePath, newPath);
        JsonObject result = new JsonObject();
        result.Accumulate("state", 1);
        Response.Write(result);
        Response.End();
    }
    /// <summary>
    /// 取得备份目录下文件的完整路径
    /// </summary>
    private string BackupFilePath(string fileName)
    {
        // Resolves the directory to a full path and adds a trailing separator, so the prefix test
        // cannot match a sibling folder such as databaseBak2.
        string baseDir = Path.GetFullPath(dir);
        if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
        {
            baseDir += Path.DirectorySeparatorChar;
        }
        string filePath = Path.GetFullPath(string.Format("{0}{1}", baseDir, fileName));
        // "a.bak" resolves inside the directory and passes. "..\x" resolves above it and fails
        // StartsWith. An empty name resolves to the directory itself and fails the length test.
        if (filePath.Length <= baseDir.Length || !filePath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
        {
            throw new ArgumentException("无效的备份文件名");
        }
        return filePath;
    }
}
