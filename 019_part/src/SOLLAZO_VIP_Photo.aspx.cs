/*
 * Guards the VIP photo admin page and passes state to its markup through public fields. After the
 * login check, it rejects users who have neither show permission. It then sets the add and remove
 * flags from the user's permissions and reads the VIP id from the query string.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_BLL;
public partial class marriage_admin_SOLLAZO_VIP_Photo_SOLLAZO_VIP_Photo : System.Web.UI.Page
{
    public string vid = string.Empty;
    /// <summary>
    /// Holds the text "false" unless the user has the add permission. The remove flag works the
    /// same way with the delete permission.
    /// </summary>
    public string add = "false";
    public string remove = "false";
    public int height;
    /// <summary>
    /// 首页加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List pt = new SOLLAZO_Authority_List();
        if (!pt.Contains(SOLLAZO_VIP_BLL.VIPAllShow) && !pt.Contains(SOLLAZO_VIP_BLL.VIPShow))
        {
            Response.Write("没有权限");
            Response.End();
            return;
        }
        if (pt.Contains(SOLLAZO_VIP_BLL.VIPAdd))
        {
            add = "true";
        }
        if (pt.Contains(SOLLAZO_VIP_BLL.VIPDelete))
        {
            remove = "true";
            // height starts at 0 and grows by 100 only when the delete right is granted.
            height+=100;
        }
        if (!IsPostBack)
        {
            // The id is read only on the first request, so vid stays empty on a postback. A
            // missing id ends the response with an error message.
            if (Request["id"] != null)
            {
                vid = Request["id"].ToString();
            }
            else
            {
                Response.Write("无效参数");
                Response.End();
            }
        }
    }
}
