/*
 * Guards an admin page that shows one VIP consumption record, then prepares the values its page
 * reads. Page_Load checks login and the show permissions, narrows the view to the user's own
 * ea_eid unless they hold the all-records permission, and turns the delete and edit permissions
 * into flags. On a first request carrying an id, bindParams fills two StringBuilders with option
 * lists built from the payment-method and consumption-type tables.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using Jayrock.Json;
using Marriage_BLL;
using Marriage_Model;


public partial class marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume_Info : System.Web.UI.Page
{
    public string key = string.Empty;
    public StringBuilder jffs = new StringBuilder();
    public StringBuilder xflx = new StringBuilder();

    /// <summary>
    /// Stays "false" unless the matching permission is held, then becomes the string "true".
    /// </summary>
    public string edit = "false";
    public string remove = "false";
  
    public string ea_eid = string.Empty;

    /// <summary>
    /// Starts at 0 and grows by 40 for each granted action, so holding both delete and edit gives
    /// 80.
    /// </summary>
    public int height;

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack(); //检查用户是否登录，未登录则跳转         		       
        SOLLAZO_Authority_List authority = new SOLLAZO_Authority_List();
        if (!authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeShow) && !authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeAllShow))
        {
            Response.Write("没有权限");
            Response.End();
        }
        // Only users without the all-records permission get ea_eid set; for the rest it stays
        // empty.
        if (authority.NotContains(SOLLAZO_VIP_Consume_BLL.ConsumeAllShow))
        {
            this.ea_eid = authority.UserModel().ea_eid.ToString();
        }
        if (authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeDelete))
        {
            remove = "true"; height += 40;
        }
        if (authority.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeEdit))
        {
            edit = "true"; height += 40;
        } 
        // On postback or without an id, key, jffs and xflx stay empty.
        if (!Page.IsPostBack && Request["id"] != null)
        {
            key = Request["id"].ToString();
            bindParams();
        }
    }
    private void bindParams()
    {
        SOLLAZO_ZhiFuFangShi_BLL jffsbll = new SOLLAZO_ZhiFuFangShi_BLL();
        DataTable jffsdt = jffsbll.Options();
        Marriage_Common.StaticOper.FillSBDWList(jffsdt, jffs, string.Empty);

        SOLLAZO_XiaoFeiLeiXing_BLL xflxBLL = new SOLLAZO_XiaoFeiLeiXing_BLL();
        DataTable xflxDT = xflxBLL.Options();
        Marriage_Common.StaticOper.FillSBDWList(xflxDT, xflx, string.Empty);
    }
}
