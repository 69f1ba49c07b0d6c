/*
 * Runs only the admin login check on load; unlike the other employee pages, it does not check the
 * EmployeeManager authority.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Marriage_BLL;


    public partial class marriage_admin_SOLLAZO_Employee_SOLLAZO_Employee_Select : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
    }
    }
