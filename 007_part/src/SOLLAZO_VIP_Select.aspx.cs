/*
 * Code-behind page whose only work is one business-layer call, made each time the page loads.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Marriage_BLL;

public partial class marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_Select : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // There is no IsPostBack check, so this call repeats on every postback too.
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
    }
}
