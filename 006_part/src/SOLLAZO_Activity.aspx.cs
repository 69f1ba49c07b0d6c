/*
 * Gates the activity list page. After the login check, a caller who has neither the all-activities
 * view right nor the own-activities view right gets a plain error and the response ends. Otherwise
 * the edit, delete and add rights each set a public string flag, and the edit and delete rights
 * also enlarge height.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Marriage_BLL;

public partial class marriage_admin_SOLLAZO_Activity_SOLLAZO_Activity : System.Web.UI.Page
{
    /// <summary>
    /// Starts at 0 and gains 40 for each of the edit and delete rights, so it ends at 0, 40 or 80.
    /// </summary>
    public int height;
    public string edit = "false", remove = "false", add = "false";

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();
        // Either view right is enough; only a caller missing both is stopped, and Response.End
        // keeps the rest of the method from running.
        if (auth.NotContains(SOLLAZO_Activity_BLL.ActivityAllShow) && auth.NotContains(SOLLAZO_Activity_BLL.ActivityShow))
        {
            Response.Write("无效权限");
            Response.End();
        }

        if (auth.Contains(SOLLAZO_Activity_BLL.ActivityEdit))
        {
            edit = "true";
            height += 40;
        }

        if (auth.Contains(SOLLAZO_Activity_BLL.ActivityDelete))
        {
            remove = "true";
            height += 40;
        }

        if (auth.Contains(SOLLAZO_Activity_BLL.ActivityAdd))
        {
            add = "true";
        }
    }
}
