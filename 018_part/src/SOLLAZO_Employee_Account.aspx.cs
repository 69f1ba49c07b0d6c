/*
 * Guards the account management page by calling AdminNotLoginBack first, then ending the request
 * with a no-permission message unless the authority list contains AccountManager.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Marriage_Common;
using Marriage_Model;
using Marriage_DAL;
using Marriage_BLL;

public partial class marriage_admin_SOLLAZO_Employee_Account_SOLLAZO_Employee_Account : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // 是否登录
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        // 检查权限
        SOLLAZO_Authority_List al = new SOLLAZO_Authority_List();
        if (!al.Contains(SOLLAZO_Employee_Account_BLL.AccountManager))
        {
            // Response.End stops the request here, so a user without AccountManager gets only this
            // plain-text message and no page markup.
            Response.Write("没有操作权限");
            Response.End();
        }
    }
}
