using mobile_BLL;
using mobile_Model;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

/// <summary>
/// Page with an empty load handler; all content comes from its markup.
/// </summary>
public class mobile_liuyan : System.Web.UI.Page
{
    protected mobile_Style_Header Header;
    protected HtmlForm form1;
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
