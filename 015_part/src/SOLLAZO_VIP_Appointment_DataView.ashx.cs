/*
 * Serves one page of appointment rows as JSON for a paged grid. Page_Load checks login and view
 * rights, then builds a query joining appointments to employees and status values. BuildQuery adds
 * equality filters from request fields, and callers without the view-all right are narrowed to
 * their own rows. The paged query then runs and {total, rows} is written. Nothing is written
 * unless both rows and page are sent.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Marriage_Model;
using Marriage_DBUtility;
using Marriage_Common;
using Marriage_BLL;
using Jayrock.Json;
using Marriage_DAL;
using System.Text.RegularExpressions;

public partial class marriage_admin_SOLLAZO_VIP_Appointment_SOLLAZO_VIP_Appointment_DataView : System.Web.UI.Page
{
    /// <summary>
    /// Shared by Page_Load and BuildQuery to make typed query parameters and to run the paged
    /// query.
    /// </summary>
    SOLLAZO_VIP_Appointment_BLL bll = new SOLLAZO_VIP_Appointment_BLL();
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authoritylist = new SOLLAZO_Authority_List();
        // Either view right is enough; with neither, the response ends here with a no-permission
        // message and no JSON.
        if (authoritylist.NotContains(SOLLAZO_VIP_Appointment_BLL.VIPAppShow) && authoritylist.NotContains(SOLLAZO_VIP_Appointment_BLL.VIPAppAllShow))
        {
            Response.Write("没有权限");
            Response.End();
        }
        if (Request["rows"] != null && Request["page"] != null)
        {
            // rows is the page size and page the page index; int.Parse throws on non-numeric text,
            // so such a request gets no JSON.
            int pageSize = int.Parse(Request["rows"].ToString());
            int pageIndex = int.Parse(Request["page"].ToString());

            JsonObject result = new JsonObject();
            int totalCount = 0;


            MyFrom from = new MyFrom(SOLLAZO_VIP_Appointment_DAL.TableName);
            // The creator id va_cemp is matched to e_id so e_name can be returned as the creator's
            // name, and the status table is joined on va_yjztid so yjzt_value gives the status
            // text.
            from.FastInnerJoin(SOLLAZO_VIP_Appointment_DAL.TableName, SOLLAZO_Employee_DAL.TableName, SOLLAZO_VIP_Appointment_DAL.va_cemp, SOLLAZO_Employee_DAL.e_id);
            from.FastOutJoin(SOLLAZO_VIP_Appointment_DAL.TableName, SOLLAZO_YueJianZhuangTai_DAL.TableName, SOLLAZO_VIP_Appointment_DAL.va_yjztid, SOLLAZO_YueJianZhuangTai_DAL.yjzt_id);
            //实例化类
            MyQuery query = new MyQuery(from);
            query.AddColumn(SOLLAZO_VIP_Appointment_DAL.va_id);
            // Subqueries replace the two member ids with names from SOLLAZO_VIP, keeping the
            // column names va_vid and va_Bvid so the row loop reads them back under those names.
            query.AddColumn("(Select v_xingming From SOLLAZO_VIP  where v_id=va_vid) as va_vid ");
            query.AddColumn(SOLLAZO_VIP_Appointment_DAL.va_tdate);
            query.AddColumn(SOLLAZO_VIP_Appointment_DAL.va_adate);
            query.AddColumn(SOLLAZO_VIP_Appointment_DAL.va_AAdviser);
            query.AddColumn(SOLLAZO_VIP_Appointment_DAL.va_BAdviser);
            query.AddColumn("(Select v_xingming From SOLLAZO_VIP  where v_id=va_Bvid) as va_Bvid ");
            query.AddColumn(SOLLAZO_VIP_Appointment_DAL.va_Bnote);
            query.AddColumn(SOLLAZO_VIP_Appointment_DAL.va_Bphone);
            query.AddColumn(SOLLAZO_YueJianZhuangTai_DAL.yjzt_value);
            query.AddColumn(SOLLAZO_VIP_Appointment_DAL.va_clemp);
            query.AddColumn(SOLLAZO_VIP_Appointment_DAL.va_cdate);
            query.AddColumn(SOLLAZO_VIP_Appointment_DAL.va_udate);
            query.AddColumn(SOLLAZO_Employee_DAL.e_name);
            
            query.AddColumn(SOLLAZO_VIP_Appointment_DAL.va_note);
            // The sort field goes into the ORDER BY only if it looks like a plain identifier:
            // va_cdate passes, but va_cdate;x or 1a does not. The order is descending only for the
            // exact value desc.
            if (Request["sort"] != null && Request["order"] != null && Regex.IsMatch(Request["sort"].ToString(), "^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                query.AddOrder(Request["sort"].ToString(), Request["order"] == "desc" ? true : false);
            }
            // va_index is always added after any requested sort, so it is the sole order without
            // one and a tie-breaker with one.
            query.AddOrder(SOLLAZO_VIP_Appointment_DAL.va_index);
            //组合查询条件
            BuildQuery(query);
            //数据权限
            if (authoritylist.NotContains(SOLLAZO_VIP_Appointment_BLL.VIPAppAllShow))//只能显示自己的记录
            {
                // Without the view-all right, the caller sees only rows whose va_cemp equals their
                // own employee id. This is added after BuildQuery, so it applies on top of any
                // request filters.
                query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_cemp, authoritylist.UserModel().ea_eid), OperType.Equals);
            }
            // totalCount comes back through the out parameter and is sent as total; ds holds the
            // rows to send.
            DataTable ds = bll.PageingQuery(pageIndex, pageSize, query, out totalCount);
            //序列化
            result.Accumulate("total", totalCount);
            JsonArray arrJson = new JsonArray();
            for (int i = 0; i < ds.Rows.Count; i++)
            {
                DataRow dr = ds.Rows[i];

                JsonObject Json = new JsonObject();
                // Each value is sent as a string; ToString on a DBNull gives an empty string, so
                // null columns arrive as empty text.
                Json.Accumulate("id", dr[SOLLAZO_VIP_Appointment_DAL.va_id].ToString());
                Json.Accumulate("va_vid", dr[SOLLAZO_VIP_Appointment_DAL.va_vid].ToString());
                Json.Accumulate("va_tdate", dr[SOLLAZO_VIP_Appointment_DAL.va_tdate].ToString());
                Json.Accumulate("va_adate", dr[SOLLAZO_VIP_Appointment_DAL.va_adate].ToString());
                Json.Accumulate("va_AAdviser", dr[SOLLAZO_VIP_Appointment_DAL.va_AAdviser].ToString());
                Json.Accumulate("va_BAdviser", dr[SOLLAZO_VIP_Appointment_DAL.va_BAdviser].ToString());
                Json.Accumulate("va_Bvid", dr[SOLLAZO_VIP_Appointment_DAL.va_Bvid].ToString());
                Json.Accumulate("va_Bnote", dr[SOLLAZO_VIP_Appointment_DAL.va_Bnote].ToString());
                Json.Accumulate("va_Bphone", dr[SOLLAZO_VIP_Appointment_DAL.va_Bphone].ToString());
                // The va_yjztid key carries the status text yjzt_value, not the status id, and
                // va_cemp below carries the creator's name e_name.
                Json.Accumulate("va_yjztid", dr[SOLLAZO_YueJianZhuangTai_DAL.yjzt_value].ToString());
                Json.Accumulate("va_clemp", dr[SOLLAZO_VIP_Appointment_DAL.va_clemp].ToString());
                Json.Accumulate("va_cdate", dr[SOLLAZO_VIP_Appointment_DAL.va_cdate].ToString());
                Json.Accumulate("va_udate", dr[SOLLAZO_VIP_Appointment_DAL.va_udate].ToString());
                Json.Accumulate("va_cemp", dr[SOLLAZO_Employee_DAL.e_name].ToString());
                Json.Accumulate("va_note", dr[SOLLAZO_VIP_Appointment_DAL.va_note].ToString());
                arrJson.Add(Json);
            }
            result.Accumulate("rows", arrJson);
            Response.Write(result);
            // Response.End stops the request after the JSON, so nothing further is written to the
            // body.
            Response.End();
        }   
    }
    /// <summary>
    /// 构建查询条件
    /// </summary>
    /// <param name="query"></param>
    public void BuildQuery(MyQuery query)
    {
        if (Request["va_id"] != null && Request["va_id"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_id, new Guid(Request["va_id"].ToString().Trim())), OperType.Equals);
        }
        if (Request["va_vid"] != null && Request["va_vid"].ToString().Trim() != string.Empty)
        {
            // va_vid filters by member id here, even though the returned va_vid column holds the
            // member's name.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_vid, new Guid(Request["va_vid"].ToString().Trim())), OperType.Equals);
        }
        if (Request["va_tdate"] != null && Request["va_tdate"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_tdate, DateTime.Parse(Request["va_tdate"].ToString().Trim())), OperType.Equals);
        }
        if (Request["va_adate"] != null && Request["va_adate"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_adate, DateTime.Parse(Request["va_adate"].ToString().Trim())), OperType.Equals);
        }
        if (Request["va_AAdviser"] != null && Request["va_AAdviser"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_AAdviser, Request["va_AAdviser"].ToString().Trim()), OperType.Equals);
        }
        if (Request["va_BAdviser"] != null && Request["va_BAdviser"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_BAdviser, Request["va_BAdviser"].ToString().Trim()), OperType.Equals);
        }
        if (Request["va_Bvid"] != null && Request["va_Bvid"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_Bvid, new Guid(Request["va_Bvid"].ToString().Trim())), OperType.Equals);
        }
        if (Request["va_Bnote"] != null && Request["va_Bnote"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_Bnote, Request["va_Bnote"].ToString().Trim()), OperType.Equals);
        }
        if (Request["va_Bphone"] != null && Request["va_Bphone"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_Bphone, Request["va_Bphone"].ToString().Trim()), OperType.Equals);
        }
        if (Request["va_yjztid"] != null && Request["va_yjztid"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_yjztid, new Guid(Request["va_yjztid"].ToString().Trim())), OperType.Equals);
        }
        if (Request["va_clemp"] != null && Request["va_clemp"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_clemp, Request["va_clemp"].ToString().Trim()), OperType.Equals);
        }
        if (Request["va_index"] != null && Request["va_index"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_index, Convert.ToInt32(Request["va_index"].ToString().Trim())), OperType.Equals);
        }
        if (Request["va_cdate"] != null && Request["va_cdate"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_cdate, DateTime.Parse(Request["va_cdate"].ToString().Trim())), OperType.Equals);
        }
        if (Request["va_udate"] != null && Request["va_udate"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_udate, DateTime.Parse(Request["va_udate"].ToString().Trim())), OperType.Equals);
        }
        if (Request["va_cemp"] != null && Request["va_cemp"].ToString().Trim() != string.Empty)
        {
            // This va_cemp filter is added independently of the own-rows restriction in Page_Load,
            // so both can apply to one query.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_cemp, new Guid(Request["va_cemp"].ToString().Trim())), OperType.Equals);
        }
        if (Request["va_note"] != null && Request["va_note"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Appointment_DAL.va_note, Request["va_note"].ToString().Trim()), OperType.Equals);
        }
    }
}
