using mobile_BLL;
using mobile_Model;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

/// <summary>
/// Leaves a message from the signed-in member to the member given by the id query value.
/// </summary>
public class mobile_liuyan : System.Web.UI.Page
{
    protected mobile_Style_Header Header;
    protected HtmlForm form1;
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_VIP_BLL.NotLoginBack();
        if (IsPostBack) new SOLLAZO_Message_BLL().Add(new SOLLAZO_Message_Model { m_id = Guid.NewGuid(), m_msg = Request["msg"], m_from = new Guid(SOLLAZO_VIP_BLL.GetLoginID()), m_to = new Guid(Request["id"]), m_cdate = DateTime.Now });
    }
}
