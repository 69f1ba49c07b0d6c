/*
 * Builds a printable list of one VIP member's consume records. Page_Load first checks login and
 * permission. It then joins the consume table to the payment-method, consume-type and VIP tables,
 * filters by the vc_vid request value and binds the rows to rptList. Users without ConsumeAllShow
 * see only rows whose vc_cemp is their own employee id.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using Jayrock.Json;
using Marriage_BLL;
using Marriage_Model;
using Marriage_DBUtility;
using Marriage_DAL;

public partial class marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume_Print : System.Web.UI.Page
{

	private SOLLAZO_VIP_Consume_BLL bll = new SOLLAZO_VIP_Consume_BLL();


    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();
        // Either of the two permissions is enough. Without both, the page writes a message and
        // Response.End stops it before any query runs.
        if (!auth.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeShow) && !auth.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeAllShow))
        {
            Response.Write("没有权限");
            Response.End();
        }

        // When vc_vid is missing or blank, nothing is queried and rptList stays unbound.
        if (Request["vc_vid"] != null && Request["vc_vid"].ToString().Trim() != string.Empty)
        {
            MyFrom from = new MyFrom(SOLLAZO_VIP_Consume_DAL.TableName);
            // These are inner joins, so a consume row with no matching payment method, consume
            // type or VIP row is left out.
            from.FastInnerJoin(SOLLAZO_VIP_Consume_DAL.TableName, SOLLAZO_ZhiFuFangShi_DAL.TableName, SOLLAZO_VIP_Consume_DAL.vc_jffsid, SOLLAZO_ZhiFuFangShi_DAL.zffs_id);
            from.FastInnerJoin(SOLLAZO_VIP_Consume_DAL.TableName, SOLLAZO_XiaoFeiLeiXing_DAL.TableName, SOLLAZO_VIP_Consume_DAL.vc_xflxid, SOLLAZO_XiaoFeiLeiXing_DAL.xflx_id);
            from.FastInnerJoin(SOLLAZO_VIP_Consume_DAL.TableName, SOLLAZO_VIP_DAL.TableName, SOLLAZO_VIP_Consume_DAL.vc_vid, SOLLAZO_VIP_DAL.v_id);

            MyQuery query = new MyQuery(from);
            query.AddColumn(SOLLAZO_VIP_DAL.v_numberID);
            query.AddColumn(SOLLAZO_VIP_DAL.v_xingming);
            query.AddColumn(SOLLAZO_VIP_Consume_DAL.vc_Amount);
            query.AddColumn(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_value);
            query.AddColumn(SOLLAZO_ZhiFuFangShi_DAL.zffs_value);
            query.AddColumn(SOLLAZO_VIP_Consume_DAL.vc_xfDate);
            query.AddColumn(SOLLAZO_VIP_Consume_DAL.vc_note);
            query.AddColumn(SOLLAZO_VIP_Consume_DAL.vc_index);

            query.AddOrder(SOLLAZO_VIP_Consume_DAL.vc_xfDate, true);
            // vc_index breaks ties between records on the same vc_xfDate.
            query.AddOrder(SOLLAZO_VIP_Consume_DAL.vc_index);

            // new Guid throws a FormatException if vc_vid is not a valid GUID. The same holds for
            // the "all" value below.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Consume_DAL.vc_vid, new Guid(Request["vc_vid"].ToString().Trim())), OperType.Equals);

            // The "all" filter is only honoured for ConsumeAllShow holders. Everyone else is
            // always limited to records with their own vc_cemp.
            if (auth.NotContains(SOLLAZO_VIP_Consume_BLL.ConsumeAllShow))
            {
                query.AddParam(bll.GetParam(SOLLAZO_VIP_Consume_DAL.vc_cemp, auth.UserModel().ea_eid), OperType.Equals);
            }
            else if (Request["all"] != null && Request["all"].ToString() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_VIP_Consume_DAL.vc_cemp, new Guid(Request["all"].ToString())), OperType.Equals);
            }

            DataTable dt = bll.QueryData(query);

            rptList.DataSource = dt;
            rptList.DataBind();
        }
    }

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
}
