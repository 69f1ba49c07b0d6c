/*
 * Page load only calls SOLLAZO_Employee_Account_BLL.AdminNotLoginBack; nothing else runs here.
 */
using System;
using Marriage_BLL;

public partial class marriage_admin_index_index : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
    }
}
