/*
 * Lists the messages sent to the signed-in member. After NotLoginBack it builds a query on the
 * message table, left-joined to the member table by m_from = v_id so that each row carries the
 * sender's number, id and photo. It filters on m_to equal to the login id and binds the first page
 * of 10 rows, newest m_index first, to rptlst.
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
using mobile_DAL;
using mobile_DBUtility;

public class mobile_Message : System.Web.UI.Page
{
    public string id = ""; //会员memIndex

    protected System.Web.UI.HtmlControls.HtmlMeta viewport;
    protected mobile_Style_Header Header;
    protected Repeater rptlst;
    protected mobile_Style_Footer Footer;

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_VIP_BLL.NotLoginBack();
        id = SOLLAZO_VIP_BLL.GetLoginID();
        SOLLAZO_Message_BLL bll = new SOLLAZO_Message_BLL();
        string wheresql = "m_to=@m_to";
        // If id is null the parameter gets DBNull.Value, and under SQL's null comparison rules
        // m_to = NULL matches no rows, so the list comes back empty.
        SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@m_to", (object)id ?? DBNull.Value) };

        SqlFrom sform = new SqlFrom(SOLLAZO_Message_DAL.TableName);
        sform.LeftOutJoin(SOLLAZO_Message_DAL.TableName, SOLLAZO_VIP_DAL.TableName, "m_from", "v_id");

        SqlColumn sclo = new SqlColumn();
        sclo.Add("m_msg");
        sclo.Add("m_index");
        sclo.Add("m_cdate");
        sclo.Add("v_numberID");
        sclo.Add("v_id");
        sclo.Add("v_zhaopian");

        int m_totalCount;
        string values = sclo.ToColumn();
        string joins = sform.ToFrom();
        DataTable datalist = bll.Pageing(values, joins, wheresql, "m_index desc", parameters, 1, 10, out  m_totalCount);
        rptlst.DataSource = datalist;
        rptlst.DataBind();
    }
}
