/*
 * Lists members who match optional search filters. Page_Load copies sex, area, the age range,
 * education and income from the request into public fields the markup can echo back, then calls
 * NotLoginBack. It adds one where condition for each non-empty filter and asks Pageing for the
 * first 10 rows of SOLLAZO_VIP ordered by v_index. With no filters set, the where comes from an
 * empty SqlWhere.
 */
using mobile_BLL;
using mobile_Model;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using mobile_DBUtility;

public class mobile_Show : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlMeta viewport;
    protected mobile_Style_Header Header;
    protected Repeater rptlst;
    protected mobile_Style_Footer Footer;
    //搜索条件
    public string sex = "";
    public string area = "";
    public string agefrom = "";
    public string ageto = "";
    public string ed = "";
    public string sa = "";


    public string id = ""; //会员memIndex

    protected void Page_Load(object sender, EventArgs e)
    {
        // Request[...] returns null for an absent key, and string.IsNullOrEmpty below treats null
        // and empty alike, so a missing filter and a blank one are both skipped.
        sex = Request["sex"];
        area = Request["area"];
        agefrom = Request["agefrom"];
        ageto = Request["ageto"];
        ed = Request["ed"];
        sa = Request["sa"];

        SOLLAZO_VIP_BLL.NotLoginBack();
        id = SOLLAZO_VIP_BLL.GetLoginID();
        SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();


        SqlColumn sclo = new SqlColumn();
        sclo.Add("v_id");
        sclo.Add("v_zhaopian");
        sclo.Add("v_numberID");
        sclo.Add("v_nianling");
        sclo.Add("v_jiguan");
        sclo.Add("v_xingbie");
        sclo.Add("v_shengao");
        sclo.Add("v_beizhu");

        SqlWhere swher = new SqlWhere();
        //条件为空时不参与筛选
        if (!string.IsNullOrEmpty(sex))
        {
            // Example: with sex and ageto=30 given and the rest empty, exactly two conditions are
            // added, v_xingbie equal to sex and the v_nianling upper bound of 30.
            swher.Add("v_xingbie", sex, OperType.Equals, false);
        }
        if (!string.IsNullOrEmpty(area))
        {
            swher.Add("v_jiguan", area, OperType.Equals, false);
        }
        if (!string.IsNullOrEmpty(agefrom))
        {
            // agefrom and ageto use OperType.GreaterThanAndEquals and LessThanAndEquals on the same v_nianling
            // column for the lower and upper bound.
            swher.Add("v_nianling", agefrom, OperType.GreaterThanAndEquals, false);
        }
        if (!string.IsNullOrEmpty(ageto))
        {
            swher.Add("v_nianling", ageto, OperType.LessThanAndEquals, false);
        }
        if (!string.IsNullOrEmpty(ed))
        {
            swher.Add("v_xueli", ed, OperType.Equals, false);
        }
        if (!string.IsNullOrEmpty(sa))
        {
            swher.Add("v_yueshouru", sa, OperType.Equals, false);
        }

        int m_totalCount = 0;
        string jj = swher.ToWhere();

        // The where text and its parameters both come from swher, so they stay in step. Only page
        // 1 with 10 rows is fetched, and Pageing fills m_totalCount.
        DataTable datalist = bll.Pageing(sclo.ToColumn(), "SOLLAZO_VIP", swher.ToWhere(), "v_index", swher.ToParameter(), 1, 10, out  m_totalCount);
        rptlst.DataSource = datalist;
        rptlst.DataBind();
    }
}
