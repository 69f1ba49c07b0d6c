/*
 * Serves paged, filtered and sorted employee records as JSON. Page_Load checks the admin's
 * permission and then, when the request carries rows and page, builds a MyQuery over employees
 * joined to departments. It adds an optional client sort checked by SortColumn, a visibility
 * filter, a fixed order on e_index and the field filters from BuildQuery, then writes one page of
 * results with the total count. BuildQuery and SortColumn read the current request and change only
 * the query passed in.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using Marriage_DAL;
using Marriage_DBUtility;
using Marriage_BLL;
using Marriage_Model;
using Marriage_Common;
using Jayrock.Json;


public partial class marriage_admin_SOLLAZO_Employee_SOLLAZO_Employee_Dataview : System.Web.UI.Page
{
	
	/// <summary>
	/// One instance per page request, used both to build query parameters and to run the paged
	/// query.
	/// </summary>
	SOLLAZO_Employee_BLL bll = new SOLLAZO_Employee_BLL(); 

	protected void Page_Load(object sender, EventArgs e)
	{
	 	SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
		// The local variable has the same name as its type, so the NotContains call on the next
		// line goes through this instance.
		SOLLAZO_Authority_List SOLLAZO_Authority_List = new SOLLAZO_Authority_List();
		if (SOLLAZO_Authority_List.NotContains(SOLLAZO_Employee_BLL.EmployeeManager))
		{
			// When the permission is absent, the response holds only this message and ends before
			// any query is built.
			Response.Write("无效权限！");
			Response.End();
		}
		// Without both rows and page, the JSON branch is skipped and the request is handled as an
		// ordinary page request.
		if (Request["rows"] != null && Request["page"] != null)
		{
			// A value that is not an integer makes int.Parse throw, so no JSON is written.
			int rows = int.Parse(Request["rows"].ToString());
			int page = int.Parse(Request["page"].ToString());
			JsonObject json = new JsonObject();
			int total=0;
			MyFrom from = new MyFrom(SOLLAZO_Employee_DAL.TableName);
			from.FastInnerJoin(SOLLAZO_Employee_DAL.TableName, SOLLAZO_Department_DAL.TableName, SOLLAZO_Employee_DAL.e_did, SOLLAZO_Department_DAL.d_id);
			MyQuery query = new MyQuery(from);
			query.AddColumn(SOLLAZO_Employee_DAL.e_id);
			query.AddColumn(SOLLAZO_Department_DAL.d_value);
			query.AddColumn(SOLLAZO_Employee_DAL.e_name);
			query.AddColumn(SOLLAZO_Employee_DAL.e_sex);
			query.AddColumn(SOLLAZO_Employee_DAL.e_idCard);
			query.AddColumn(SOLLAZO_Employee_DAL.e_nativePlace);
			query.AddColumn(SOLLAZO_Employee_DAL.e_contact);
			query.AddColumn(SOLLAZO_Employee_DAL.e_wdate);
			query.AddColumn(SOLLAZO_Employee_DAL.e_index);
			query.AddColumn(SOLLAZO_Employee_DAL.e_sort);
			query.AddColumn(SOLLAZO_Employee_DAL.e_cdate);
			query.AddColumn(SOLLAZO_Employee_DAL.e_udate);
			query.AddColumn(SOLLAZO_Employee_DAL.e_lgdate);
			query.AddColumn(SOLLAZO_Employee_DAL.e_note);
			// The client sort is added before the fixed order on e_index.
			if (Request["sort"] != null && Request["order"] != null)
			{
				// A sort value is used only when it names one of the listed columns; otherwise no
				// client order is added.
				string sortColumn = SortColumn(Request["sort"].ToString());
				if (sortColumn != null)
				{
					// Only the exact lowercase value "desc" passes true; "DESC" or "asc" both pass
					// false.
					query.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
				}
			}
			// Restricts results to rows whose e_show flag equals true, whatever filters follow.
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_show, true), OperType.Equals);
			query.AddOrder(SOLLAZO_Employee_DAL.e_index);
			//查询条件
			BuildQuery(query);
			// The total comes back through the out argument as the count of all matching records.
			// dt holds only the requested page, e.g. page 3 with rows 20 gives records 41 to 60.
			DataTable dt = bll.PageingQuery(page, rows, query, out total);
			json.Accumulate("total", total);
			JsonArray data = new JsonArray();
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				DataRow dr = dt.Rows[i];
				JsonObject row = new JsonObject();
				// The key is "id", not e_id, and "d_did" carries the department's d_value from the
				// join. DBNull fields become empty strings through ToString.
				row.Accumulate("id", dr[SOLLAZO_Employee_DAL.e_id].ToString());
				row.Accumulate("d_did", dr[SOLLAZO_Department_DAL.d_value].ToString());
				row.Accumulate("e_name", dr[SOLLAZO_Employee_DAL.e_name].ToString());
				row.Accumulate("e_sex", dr[SOLLAZO_Employee_DAL.e_sex].ToString());
				row.Accumulate("e_idCard", dr[SOLLAZO_Employee_DAL.e_idCard].ToString());
				row.Accumulate("e_nativePlace", dr[SOLLAZO_Employee_DAL.e_nativePlace].ToString());
				row.Accumulate("e_contact", dr[SOLLAZO_Employee_DAL.e_contact].ToString());
				row.Accumulate("e_wdate", dr[SOLLAZO_Employee_DAL.e_wdate].ToString());
				row.Accumulate("e_index", dr[SOLLAZO_Employee_DAL.e_index].ToString());
				row.Accumulate("e_sort", dr[SOLLAZO_Employee_DAL.e_sort].ToString());
				row.Accumulate("e_cdate", dr[SOLLAZO_Employee_DAL.e_cdate].ToString());
				row.Accumulate("e_udate", dr[SOLLAZO_Employee_DAL.e_udate].ToString());
				row.Accumulate("e_lgdate", dr[SOLLAZO_Employee_DAL.e_lgdate].ToString());
				row.Accumulate("e_note", dr[SOLLAZO_Employee_DAL.e_note].ToString());
				data.Add(row);
			}
			json.Accumulate("rows", data);
			// The body has the shape {"total": n, "rows": [...]}, with every field value sent as a
			// string.
			Response.Write(json);
			Response.End(); 
		}		
	}
	/// <summary>
	/// Compares without regard to letter case and returns the listed name itself, so the query
	/// always gets the declared spelling. An unmatched value gives null.
	/// </summary>
	private static string SortColumn(string sort)
	{
		string[] columns = {
			SOLLAZO_Employee_DAL.e_id, SOLLAZO_Department_DAL.d_value, SOLLAZO_Employee_DAL.e_name,
			SOLLAZO_Employee_DAL.e_sex, SOLLAZO_Employee_DAL.e_idCard, SOLLAZO_Employee_DAL.e_nativePlace,
			SOLLAZO_Employee_DAL.e_contact, SOLLAZO_Employee_DAL.e_wdate, SOLLAZO_Employee_DAL.e_index,
			SOLLAZO_Employee_DAL.e_sort, SOLLAZO_Employee_DAL.e_cdate, SOLLAZO_Employee_DAL.e_udate,
			SOLLAZO_Employee_DAL.e_lgdate, SOLLAZO_Employee_DAL.e_note
		};
		return columns.FirstOrDefault(c => string.Equals(c, sort, StringComparison.OrdinalIgnoreCase));
	}
	/// <summary>
	/// 构造查询语句
	/// </summary>
	public void BuildQuery(MyQuery query)
	{
		
		
		// Each filter below applies only when its parameter is present and non-blank after
		// trimming, and each is added to the same query.
		if (Request["e_id"] != null && Request["e_id"].ToString().Trim() != string.Empty)
		{
			// A value that is not a well-formed GUID makes the Guid constructor throw.
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_id,new Guid(Request["e_id"].ToString().Trim())), OperType.Equals);
		}
		
		
		if (Request["e_name"] != null && Request["e_name"].ToString().Trim() != string.Empty)
		{
			// Name, ID card and contact use Contains, so partial text matches; the other fields
			// must match exactly.
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_name,Request["e_name"].ToString().Trim()), OperType.Contains);
		}
		if (Request["e_sex"] != null && Request["e_sex"].ToString().Trim() != string.Empty)
		{
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_sex,Request["e_sex"].ToString().Trim()), OperType.Equals);
		}
		if (Request["e_idCard"] != null && Request["e_idCard"].ToString().Trim() != string.Empty)
		{
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_idCard,Request["e_idCard"].ToString().Trim()), OperType.Contains);
		}
		if (Request["e_nativePlace"] != null && Request["e_nativePlace"].ToString().Trim() != string.Empty)
		{
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_nativePlace,Request["e_nativePlace"].ToString().Trim()), OperType.Equals);
		}
		if (Request["e_contact"] != null && Request["e_contact"].ToString().Trim() != string.Empty)
		{
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_contact,Request["e_contact"].ToString().Trim()), OperType.Contains);
		}
		
		if (Request["e_wdate"] != null && Request["e_wdate"].ToString().Trim() != string.Empty)
		{
			// DateTime.Parse follows the server's culture, and the Equals operator needs an exact
			// date-time match, not a same-day match.
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_wdate,DateTime.Parse(Request["e_wdate"].ToString().Trim())), OperType.Equals);
		}
		
		if (Request["e_index"] != null && Request["e_index"].ToString().Trim() != string.Empty)
		{
			// Convert.ToInt32 throws on non-integer text, and e_sort below behaves the same.
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_index,Convert.ToInt32(Request["e_index"].ToString().Trim())), OperType.Equals);
		}
		if (Request["e_sort"] != null && Request["e_sort"].ToString().Trim() != string.Empty)
		{
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_sort,Convert.ToInt32(Request["e_sort"].ToString().Trim())), OperType.Equals);
		}
		
		if (Request["e_cdate"] != null && Request["e_cdate"].ToString().Trim() != string.Empty)
		{
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_cdate,DateTime.Parse(Request["e_cdate"].ToString().Trim())), OperType.Equals);
		}
		
		if (Request["e_udate"] != null && Request["e_udate"].ToString().Trim() != string.Empty)
		{
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_udate,DateTime.Parse(Request["e_udate"].ToString().Trim())), OperType.Equals);
		}
		
		if (Request["e_lgdate"] != null && Request["e_lgdate"].ToString().Trim() != string.Empty)
		{
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_lgdate,DateTime.Parse(Request["e_lgdate"].ToString().Trim())), OperType.Equals);
		}
		if (Request["e_note"] != null && Request["e_note"].ToString().Trim() != string.Empty)
		{
			// The note filter uses Equals, so only a note equal to the whole trimmed text matches.
			query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_note,Request["e_note"].ToString().Trim()), OperType.Equals);
		}
		
		
	}
}
