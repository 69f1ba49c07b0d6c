/*
 * Builds the member-management admin page: it requires a logged-in admin, binds two repeaters to
 * option tables, and stops the request unless one of two view permissions is held. It then sets
 * flags and a height from the add, edit and delete rights.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using Marriage_Model;
using Marriage_DAL;
using Marriage_BLL;
using Marriage_DBUtility;
using Marriage_Common;



public partial class marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP : System.Web.UI.Page
{
    /// <summary>
    /// These hold the strings "true" or "false", not booleans, and each stays "false" unless
    /// Page_Load finds the matching permission.
    /// </summary>
    public string add = "false";
    public string edit = "false";
    public string remove = "false";
    protected System.Web.UI.WebControls.Repeater rptHyzt;
    protected System.Web.UI.WebControls.Repeater rptHylx;
    /// <summary>
    /// The height starts at 100 and grows by 30 for each of the edit and delete rights, so it ends
    /// as 100, 130 or 160.
    /// </summary>
    public int height = 100;
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        SOLLAZO_HueiYuanZhuangTai_BLL hyztBLL = new SOLLAZO_HueiYuanZhuangTai_BLL();
        // Both repeaters are bound before the permission check below, so their option queries run
        // even for a request that is then refused.
        rptHyzt.DataSource = hyztBLL.Options();
        rptHyzt.DataBind();


        SOLLAZO_HueiYuanLeiXing_BLL hylxBLL = new SOLLAZO_HueiYuanLeiXing_BLL();
        rptHylx.DataSource = hylxBLL.Options();
        rptHylx.DataBind();

        //会员管理
        SOLLAZO_Authority_List alist = new SOLLAZO_Authority_List();
        if (!alist.Contains(SOLLAZO_VIP_BLL.VIPAllShow)&& !alist.Contains(SOLLAZO_VIP_BLL.VIPShow))
        {
            Response.Write("没有权限");
            Response.End();
        }
        if (alist.Contains(SOLLAZO_VIP_BLL.VIPAdd)) add = "true";
        if (alist.Contains(SOLLAZO_VIP_BLL.VIPEdit))
        {
            edit = "true";
            height += 30;
        }
        if (alist.Contains(SOLLAZO_VIP_BLL.VIPDelete))
        {
            remove = "true";
            height += 30;
        }
    }
}
