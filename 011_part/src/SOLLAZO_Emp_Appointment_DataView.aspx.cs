/*
 * Serves one page of appointment records as JSON for a paged grid. Page_Load checks login and the
 * view rights, then builds a query over the appointment table joined to the status table. It
 * replaces the employee and member id columns with names through subqueries, then adds the
 * optional sort, the own-records restriction and BuildQuery's request filters. It runs
 * PageingQuery and writes an object holding total and rows. Nothing is written unless both rows
 * and page are sent.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_Model;
using Marriage_BLL;
using Marriage_DBUtility;
using Jayrock.Json;
using Marriage_Common;
using Marriage_DAL;
using System.Data;
using System.Text.RegularExpressions;

public partial class marriage_admin_SOLLAZO_Emp_Appointment_SOLLAZO_Emp_Appointment_DataView : Page
{
    /// <summary>
    /// Shared by Page_Load and BuildQuery, which use it to turn request values into query
    /// parameters.
    /// </summary>
    private SOLLAZO_Emp_Appointment_BLL bll = new SOLLAZO_Emp_Appointment_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List all = new SOLLAZO_Authority_List();
        // Either view right is enough; with neither, the request ends here with a permission
        // message and no query runs.
        if ((all.NotContains(SOLLAZO_Emp_Appointment_BLL.EmpAppShow)&& all.NotContains(SOLLAZO_Emp_Appointment_BLL.EmpAppAllShow)))
        {
            Response.Write("无效的权限");
            Response.End();
        }
        if (Request["rows"] != null && Request["page"] != null)
        {
            // int.Parse throws FormatException on non-numeric values, so a bad rows or page value
            // gives an error response instead of JSON.
            int rows = int.Parse(Request["rows"].ToString());
            int page = int.Parse(Request["page"].ToString());
            JsonObject json = new JsonObject();
            int totalCount = 0;
            MyFrom from = new MyFrom(SOLLAZO_Emp_Appointment_DAL.TableName);
            // Joins each appointment's ea_yjzt to the status table's yjzt_id so the status text
            // yjzt_value can be selected.
            from.FastOutJoin(SOLLAZO_Emp_Appointment_DAL.TableName, SOLLAZO_YueJianZhuangTai_DAL.TableName,
					SOLLAZO_Emp_Appointment_DAL.ea_yjzt, SOLLAZO_YueJianZhuangTai_DAL.yjzt_id);  
           
            
            MyQuery query = new MyQuery(from);
            query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_id);
			// The subquery returns the employee's name under the ea_empid alias, so the grid shows
			// a name where the table stores an id; ea_Avip, ea_Bvip and ea_cemp are swapped for
			// names the same way.
			query.AddColumn("(Select e_name From SOLLAZO_Employee where e_id=ea_empid) as ea_empid");
			query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_empNote);
			query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_tdate);
			query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_yjdate);
			query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_isyy);
			query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_isfk);
			query.AddColumn("(Select v_xingming From SOLLAZO_VIP  where v_id=ea_Avip) as ea_Avip");
			query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_Anote);
			query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_Aphone);
			query.AddColumn("(Select v_xingming From SOLLAZO_VIP  where v_id=ea_Bvip) as ea_Bvip");
			query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_Bnote);
			query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_Bphone);
			// Taken from the joined status table; it is later sent under the ea_yjzt key in place
			// of the stored id.
			query.AddColumn(SOLLAZO_YueJianZhuangTai_DAL.yjzt_value);
			query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_clemp);
			query.AddColumn("(Select e_name From SOLLAZO_Employee where e_id=ea_cemp) as ea_cemp");
			query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_cdate);
			query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_udat);
			query.AddColumn(SOLLAZO_Emp_Appointment_DAL.ea_note);
			
            // The sort field is used only if it is a plain identifier: a letter or underscore
            // first, then letters, digits or underscores. For example "ea_tdate" passes, while
            // "ea_tdate desc" or "a.b" fails and the requested sort is skipped. Only the exact
            // value "desc" sorts descending; any other order value sorts ascending.
            if (Request["sort"] != null && Request["order"] != null
                && Regex.IsMatch(Request["sort"].ToString(), "^[A-Za-z_][A-Za-z0-9_]*$"))
                query.AddOrder(Request["sort"].ToString(), Request["order"] == "desc");
            // Without the see-all right, rows are limited to those whose creator ea_cemp equals
            // the current user's ea_eid. A request filter on ea_cemp in BuildQuery adds a second
            // condition on top of this one.
            if (all.NotContains(SOLLAZO_Emp_Appointment_BLL.EmpAppAllShow))
            {
                query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_cemp, all.UserModel().ea_eid), OperType.Equals);
            }
            // Added on every request, so rows are ordered by ea_index even when no sort parameter
            // is sent.
            query.AddOrder(SOLLAZO_Emp_Appointment_DAL.ea_index);
            BuildQuery(query);
            // Returns only the requested page of rows and sets totalCount to the full match count,
            // which the grid needs to draw its pager.
            DataTable dt = bll.PageingQuery(page, rows, query, out totalCount);
            json.Accumulate("total", totalCount);
            JsonArray jsonArray = new JsonArray();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                JsonObject rowJson = new JsonObject();
			// The key is "id" rather than ea_id; every other key matches its column name.
			rowJson.Accumulate("id", row[SOLLAZO_Emp_Appointment_DAL.ea_id].ToString());
			rowJson.Accumulate("ea_empid", row[SOLLAZO_Emp_Appointment_DAL.ea_empid].ToString());
			rowJson.Accumulate("ea_empNote", row[SOLLAZO_Emp_Appointment_DAL.ea_empNote].ToString());
			rowJson.Accumulate("ea_tdate", row[SOLLAZO_Emp_Appointment_DAL.ea_tdate].ToString());
			rowJson.Accumulate("ea_yjdate", row[SOLLAZO_Emp_Appointment_DAL.ea_yjdate].ToString());
			rowJson.Accumulate("ea_isyy", row[SOLLAZO_Emp_Appointment_DAL.ea_isyy].ToString());
			rowJson.Accumulate("ea_isfk", row[SOLLAZO_Emp_Appointment_DAL.ea_isfk].ToString());
			rowJson.Accumulate("ea_Avip", row[SOLLAZO_Emp_Appointment_DAL.ea_Avip].ToString());
			rowJson.Accumulate("ea_Anote", row[SOLLAZO_Emp_Appointment_DAL.ea_Anote].ToString());
			rowJson.Accumulate("ea_Aphone", row[SOLLAZO_Emp_Appointment_DAL.ea_Aphone].ToString());
			rowJson.Accumulate("ea_Bvip", row[SOLLAZO_Emp_Appointment_DAL.ea_Bvip].ToString());
			rowJson.Accumulate("ea_Bnote", row[SOLLAZO_Emp_Appointment_DAL.ea_Bnote].ToString());
			rowJson.Accumulate("ea_Bphone", row[SOLLAZO_Emp_Appointment_DAL.ea_Bphone].ToString());
			// Sends the joined status text, not the status id, under the ea_yjzt key.
			rowJson.Accumulate("ea_yjzt", row[SOLLAZO_YueJianZhuangTai_DAL.yjzt_value].ToString());
			rowJson.Accumulate("ea_clemp", row[SOLLAZO_Emp_Appointment_DAL.ea_clemp].ToString());
			rowJson.Accumulate("ea_cemp", row[SOLLAZO_Emp_Appointment_DAL.ea_cemp].ToString());
			rowJson.Accumulate("ea_cdate", row[SOLLAZO_Emp_Appointment_DAL.ea_cdate].ToString());
			rowJson.Accumulate("ea_udat", row[SOLLAZO_Emp_Appointment_DAL.ea_udat].ToString());
			rowJson.Accumulate("ea_note", row[SOLLAZO_Emp_Appointment_DAL.ea_note].ToString());


                jsonArray.Add(rowJson);
            }
            json.Accumulate("rows", jsonArray);
            Response.Write(json);
            Response.End();
        }
    }
    /// <summary>
    /// 动态生成Query条件
    /// </summary>
    /// <param name="query">Query对象</param>
    public void BuildQuery(MyQuery query)
    {
        // Each filter follows the same pattern: a parameter that is missing or blank after
        // trimming is ignored, and any other value is converted to the column's type and added as
        // an equality condition. Id columns go through new Guid, which throws FormatException on
        // malformed text.
        if (Request["ea_id"] != null && Request["ea_id"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_id, new Guid(Request["ea_id"].ToString().Trim())), OperType.Equals);
        if (Request["ea_empid"] != null && Request["ea_empid"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_empid, new Guid(Request["ea_empid"].ToString().Trim())), OperType.Equals);
        if (Request["ea_empNote"] != null && Request["ea_empNote"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_empNote, Request["ea_empNote"].ToString().Trim()), OperType.Equals);
        // DateTime.Parse keeps the time of day, so the filter matches only stored values equal to
        // the full parsed DateTime. A date with no time parses to midnight.
        if (Request["ea_tdate"] != null && Request["ea_tdate"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_tdate, DateTime.Parse(Request["ea_tdate"].ToString().Trim())), OperType.Equals);
        if (Request["ea_yjdate"] != null && Request["ea_yjdate"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_yjdate, DateTime.Parse(Request["ea_yjdate"].ToString().Trim())), OperType.Equals);
        // Convert.ToBoolean accepts "true" or "false" in any letter case, but "1" or "yes" throw
        // FormatException.
        if (Request["ea_isyy"] != null && Request["ea_isyy"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_isyy, Convert.ToBoolean(Request["ea_isyy"].ToString().Trim())), OperType.Equals);
        if (Request["ea_isfk"] != null && Request["ea_isfk"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_isfk, Convert.ToBoolean(Request["ea_isfk"].ToString().Trim())), OperType.Equals);
        if (Request["ea_Avip"] != null && Request["ea_Avip"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_Avip, new Guid(Request["ea_Avip"].ToString().Trim())), OperType.Equals);
        if (Request["ea_Anote"] != null && Request["ea_Anote"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_Anote, Request["ea_Anote"].ToString().Trim()), OperType.Equals);
        if (Request["ea_Aphone"] != null && Request["ea_Aphone"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_Aphone, Request["ea_Aphone"].ToString().Trim()), OperType.Equals);
        if (Request["ea_Bvip"] != null && Request["ea_Bvip"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_Bvip, new Guid(Request["ea_Bvip"].ToString().Trim())), OperType.Equals);
        if (Request["ea_Bnote"] != null && Request["ea_Bnote"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_Bnote, Request["ea_Bnote"].ToString().Trim()), OperType.Equals);
        if (Request["ea_Bphone"] != null && Request["ea_Bphone"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_Bphone, Request["ea_Bphone"].ToString().Trim()), OperType.Equals);
        if (Request["ea_yjzt"] != null && Request["ea_yjzt"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_yjzt, new Guid(Request["ea_yjzt"].ToString().Trim())), OperType.Equals);
        if (Request["ea_clemp"] != null && Request["ea_clemp"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_clemp, Request["ea_clemp"].ToString().Trim()), OperType.Equals);
        // ea_index is never selected as a column, but it can still be filtered on; Convert.ToInt32
        // turns "12" into 12 and throws on non-numeric text.
        if (Request["ea_index"] != null && Request["ea_index"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_index, Convert.ToInt32(Request["ea_index"].ToString().Trim())), OperType.Equals);
        // This is applied on top of the creator restriction in Page_Load. A user without the
        // see-all right who asks for another creator's id matches no rows.
        if (Request["ea_cemp"] != null && Request["ea_cemp"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_cemp, new Guid(Request["ea_cemp"].ToString().Trim())), OperType.Equals);
        if (Request["ea_cdate"] != null && Request["ea_cdate"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_cdate, DateTime.Parse(Request["ea_cdate"].ToString().Trim())), OperType.Equals);
        if (Request["ea_udat"] != null && Request["ea_udat"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_udat, DateTime.Parse(Request["ea_udat"].ToString().Trim())), OperType.Equals);
        if (Request["ea_note"] != null && Request["ea_note"].ToString().Trim() != string.Empty)
            query.AddParam(bll.GetParam(SOLLAZO_Emp_Appointment_DAL.ea_note, Request["ea_note"].ToString().Trim()), OperType.Equals);
        

    }
}
