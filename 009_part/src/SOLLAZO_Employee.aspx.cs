/*
 * Guards the employee management page: each load runs the admin login check, then ends the
 * response with a permission-error text if the current authority list lacks the EmployeeManager
 * entry.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Marriage_BLL;
using Marriage_Common;

    public partial class marriage_admin_SOLLAZO_Employee_SOLLAZO_Employee : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
                SOLLAZO_Authority_List authorityList = new SOLLAZO_Authority_List();
                // Response.End stops the request here, so none of the page renders for a user
                // without that authority.
                if (authorityList.NotContains(SOLLAZO_Employee_BLL.EmployeeManager))
                {
                    Response.Write("无效权限！");
                    Response.End();
                }
    }
    }
