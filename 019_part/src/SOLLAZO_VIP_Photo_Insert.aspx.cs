/*
 * Uploads a batch of photos for one VIP. Page_Load checks the add permission and, on the first
 * request, stores the id in ViewState. btnUpload_Click reads the id back on postback and checks
 * the extension of every non-empty file. It then hands all files and the storage folder to the
 * BLL's Add.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_BLL;
using System.Data.SqlClient;
using System.IO;
using Marriage_Common;
public partial class marriage_admin_SOLLAZO_VIP_Photo_SOLLAZO_VIP_Photo_Insert : System.Web.UI.Page
{
    /// <summary>
    /// 首页加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List pt = new SOLLAZO_Authority_List();
        if (pt.NotContains(SOLLAZO_VIP_BLL.VIPAdd))
        {
            Response.Write("无效权限");
            Response.End();
            return;
        }
        if (!IsPostBack)
        {
            if (Request["id"] != null)
            {
                // ViewState carries the id across the postback, where Request["id"] is not read
                // again.
                ViewState["id"] = Request["id"].ToString();
            }
        }
    }
    /// <summary>
    /// 批量上传图片
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnUpload_Click(object sender, EventArgs e)
    {
        //判断有无文件需要上传
        HttpFileCollection uploadFiles = Request.Files;

        // Every file is checked before anything is saved, so one bad extension stops the whole
        // batch. Empty inputs are skipped, and extensions are lowercased, so "PHOTO.JPG" is
        // compared as ".jpg".
        for (int i = 0; i < uploadFiles.Count; i++)
        {
            HttpPostedFile postedFile = uploadFiles[i];
            if (postedFile.ContentLength > 0)
            {
                string extension = Path.GetExtension(uploadFiles[i].FileName).ToLower();
                if (!(PageValidate.imgAllowList.Contains(extension)))
                {
                    //不在允许扩展名内
                    //返回错误提示信息
                    MessageBox.Show(this.Page, string.Format("错误 {0} 无效的文件扩展名！", uploadFiles[i].FileName));
                    return;
                }
            }
        }
        SOLLAZO_VIP_Photo_BLL bll = new SOLLAZO_VIP_Photo_BLL();
        string path = Server.MapPath("~/marriage/control/ps/");
        // The full collection, including empty entries, is passed to Add. The folder is the same
        // one the delete page removes files from.
        bool r = bll.Add(new Guid(ViewState["id"].ToString()), uploadFiles, path);
        if (r)
        {
            // On success the script closes this window and calls reload on the opener.
            MessageBox.WriterScript(this, "window.close();window.opener.reload();");
        }
        else
        {
            MessageBox.Show(this, "错误！保存失败");
        }
    }


}
