/*
 * Deletes VIP photo records together with their image files and answers with JSON. After requiring
 * the delete permission, Page_Load maps the photo folder into path. It then handles either a
 * single deleteKey or a comma-separated deleteList. Both cases go through DeleteItem, which
 * depends on path being set first. The reply carries state 1 or -1 along with either a message or
 * a count.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using Marriage_BLL;
using System.Data.SqlClient;
using Marriage_Common;
using Jayrock.Json;
public partial class marriage_admin_SOLLAZO_VIP_Photo_SOLLAZO_VIP_Photo_Delete : System.Web.UI.Page
{
    private SOLLAZO_VIP_Photo_BLL bll = new SOLLAZO_VIP_Photo_BLL();
    /// <summary>
    /// Physical root of the photo storage, assigned in Page_Load before any DeleteItem call.
    /// </summary>
    private string path;
    /// <summary>
    /// 首页加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List pt = new SOLLAZO_Authority_List();
        if (pt.NotContains(SOLLAZO_VIP_BLL.VIPDelete))
        {
            Response.Write("无效权限");
            Response.End();
            return;
        }
        path = Server.MapPath("~/marriage/control/ps/");
        if (Request["deleteKey"] != null)
        {
            JsonObject jo = new JsonObject();
            try
            {
                // Any exception, including a key that is not a valid Guid, becomes state -1 with a
                // message.
                bool r = DeleteItem(Request["deleteKey"].ToString());
                if (r)
                {
                    jo.Accumulate("state", 1);
                    jo.Accumulate("data", "已删除该项!");
                }
                else
                {
                    jo.Accumulate("state", -1);
                    jo.Accumulate("data", "删除操作失败！");
                }
            }
            catch (Exception)
            {
                jo.Accumulate("state", -1);
                jo.Accumulate("data", " 删除操作失败！是否存在关联信息！");
            }
            Response.Write(jo);
            Response.End();
        }
        else if (Request["deleteList"] != null)
        {
            JsonObject jo = new JsonObject();
            string deletekeys = Request["deleteList"].ToString().Trim();
            if (deletekeys.Trim() == string.Empty)
            {
                jo.Accumulate("state", -1);
                jo.Accumulate("data", "抱歉 无效的参数！");
            }
            else
            {
                try
                {
                    // Items are deleted one at a time. If one throws, the earlier deletions stay
                    // done, but the reply reports failure instead of the partial count.
                    string[] keys = deletekeys.Split(',');
                    int total = 0;
                    foreach (string key in keys)
                    {
                        bool r = DeleteItem(key);
                        if (r)
                            total++;
                    }
                    jo.Accumulate("state", 1);
                    // Counts the keys whose Delete affected rows. For example, three keys with one
                    // row already gone give 2.
                    jo.Accumulate("data", total);
                }
                catch (Exception)
                {

                    jo.Accumulate("state", -1);
                    jo.Accumulate("data", "删除操作失败！是否存在关联信息！");
                }
            }

            Response.Write(jo);
            Response.End();
        }

    }
    /// <summary>
    /// 删除操作
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    private bool DeleteItem(string key)
    {
        // The model is loaded before the delete so its image folder and id are still available to
        // build the file path afterwards.
        Marriage_Model.SOLLAZO_VIP_Photo_Model model = bll.GetModel(new Guid(key));
        if (bll.Delete(key) > 0)
        {
            try
            {
                // The file lives at path/vp_imgPath/vp_id.jpg. A failure to delete it is
                // swallowed, so the call still returns true once the row is gone.
                File.Delete(string.Format("{0}/{1}/{2}.jpg", path, model.vp_imgPath, model.vp_id.ToString()));
            }
            catch
            {

            }
            return true;
        }
        else
            return false;
    }
}
