/*
 * Each page load does one thing: it calls SOLLAZO_Employee_Account_BLL.AdminExist.
 */
using System;
using Marriage_BLL;

public partial class marriage_admin_index_Exit : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminExist();
    }
}
