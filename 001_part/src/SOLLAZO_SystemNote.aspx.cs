/*
 * Checks access on page load, after calling AdminNotLoginBack, and refuses the request when the
 * authority list lacks xitongtixing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;


public partial class marriage_admin_SystemNnote_SOLLAZO_SystemNote : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Marriage_BLL.SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        Marriage_BLL.SOLLAZO_Authority_List authorityList = new Marriage_BLL.SOLLAZO_Authority_List();
        if (authorityList.NotContains(Marriage_BLL.SOLLAZO_Config_BLL.xitongtixing))
        {
            Response.Write("无效的权限");
            // Ends the response here, so only the refusal message is sent.
            Response.End();
        }
    }
}
