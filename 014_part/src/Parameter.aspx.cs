/*
 * Guards the parameter page. After the login call, a user without the canshushezhi permission gets
 * a plain-text message, and Response.End stops further processing.
 */
using System;
using Marriage_BLL;

public partial class marriage_admin_index_Parameter : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        //设置权限
        SOLLAZO_Authority_List authority = new SOLLAZO_Authority_List();
        if (authority.NotContains(SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            Response.End();
        }
    }
}
