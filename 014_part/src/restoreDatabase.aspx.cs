/*
 * Uploads a .bak file from the user's machine into the databaseBak directory, where the backup
 * page lists files. Page_Load requires the shujubeifen permission. Button1_Click checks the
 * extension, creates the directory if needed, saves the file under a lowercased, suffixed name,
 * then runs a script that closes the window and calls reload on its opener.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Marriage_BLL;
using Marriage_Common;
using System.IO;

public partial class SB_admin_index_restoreDatabase : System.Web.UI.Page
{
    /// <summary>
    /// The same virtual path as the backup page's directory, so uploaded files appear in its
    /// listing and can be restored from there.
    /// </summary>
    private string SaveDirName = "~/marriage/admin/index/databaseBak/"; //本机上传存放目录
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authority = new SOLLAZO_Authority_List();
        if (authority.NotContains(SOLLAZO_Config_BLL.shujubeifen))
        {
            Response.Write("无效权限！");
            Response.End();
        }
    }
    /// <summary>
    /// 上传备份文件
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (InputFile.HasFile)
        {
            string filename = InputFile.FileName;
            // Both the extension and the base name are trimmed and lowercased, so ".BAK" passes
            // the check below.
            string fileEx = System.IO.Path.GetExtension(filename).Trim().ToLower();
            string filenameWithoutEx = System.IO.Path.GetFileNameWithoutExtension(filename).Trim().ToLower();

            //必须是.bak格式的备份
            if (fileEx != ".bak")
            {
                MessageBox.Show(Page, string.Format("[{0}]扩展名无效，必须是.bak的文件！", fileEx));
                return;
            }

            string serverSaveFullDirName = Server.MapPath(SaveDirName);
            if (!Directory.Exists(serverSaveFullDirName))
            {
                Directory.CreateDirectory(serverSaveFullDirName);
            }

            // The saved name keeps the lowercased base name and adds a suffix: "Weekly.BAK" is
            // saved as "weekly_本地上传.bak".
            string newFileName = Path.Combine(serverSaveFullDirName, string.Format("{0}_本地上传{1}", filenameWithoutEx, fileEx));

            if (InputFile.HasFile)
            {
                InputFile.SaveAs(newFileName);
                // The script runs only after SaveAs returns, so the opener reloads once the file
                // is on disk.
                MessageBox.ResponseScript(this, "window.close();window.opener.reload();");
            }
        }
    }
}
