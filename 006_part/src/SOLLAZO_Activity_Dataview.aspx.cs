/*
 * Returns one page of activities as JSON. The response is built only when both rows and page are
 * sent. The query joins activities to employees on a_cemp = e_id. It then adds an optional client
 * sort, the a_sort order, the request filters from BuildQuery, and, for callers without the
 * all-activities right, a filter for the caller's own employee id. PageingQuery fills total and
 * returns the rows, which are written as a "total" and "rows" object before the response ends.
 * Without rows and page, this code writes nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text.RegularExpressions;
using Marriage_Model;
using Marriage_DAL;
using Marriage_DBUtility;
using Marriage_BLL;
using System.Data;
using Jayrock.Json;

public partial class marriage_admin_SOLLAZO_Activity_SOLLAZO_Activity_Dataview : System.Web.UI.Page
{
    /// <summary>
    /// Shared by Page_Load and BuildQuery to build parameters and to run the paged query.
    /// </summary>
    SOLLAZO_Activity_BLL bll = new SOLLAZO_Activity_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();
        if (auth.NotContains(SOLLAZO_Activity_BLL.ActivityAllShow) && auth.NotContains(SOLLAZO_Activity_BLL.ActivityShow))
        {
            Response.Write("无效权限");
            Response.End();
        }

        // Both values must be present. int.Parse throws on non-numeric text, and no range check is
        // made here.
        if (Request["rows"] != null && Request["page"] != null)
        {
            int rows = int.Parse(Request["rows"].ToString());
            int page = int.Parse(Request["page"].ToString());

            JsonObject jo = new JsonObject();

            int total = 0;
            MyFrom myFrom = new MyFrom(SOLLAZO_Activity_DAL.TableName);
            // The join brings in e_name, which is sent in place of the creator's id.
            myFrom.FastInnerJoin(SOLLAZO_Activity_DAL.TableName, SOLLAZO_Employee_DAL.TableName, SOLLAZO_Activity_DAL.a_cemp, SOLLAZO_Employee_DAL.e_id);
            MyQuery query = new MyQuery(myFrom);
            query.AddColumn(SOLLAZO_Activity_DAL.a_id);
            query.AddColumn(SOLLAZO_Activity_DAL.a_date);
            query.AddColumn(SOLLAZO_Activity_DAL.a_info);
            query.AddColumn(SOLLAZO_Activity_DAL.a_all);
            query.AddColumn(SOLLAZO_Employee_DAL.e_name);
            query.AddColumn(SOLLAZO_Activity_DAL.a_cdate);

            //排序
            if (Request["sort"] != null && Request["order"] != null
                && Regex.IsMatch(Request["sort"].ToString(), @"^[A-Za-z0-9_.]+$"))
            {
                // The sort name is passed on as text, so only names made of letters, digits,
                // underscore and dot are accepted. For example, "a_date" passes but "a_date desc"
                // fails on the space. Any order value other than "desc" is ascending, and the
                // a_sort order is added after this one.
                query.AddOrder(Request["sort"].ToString(), Request["order"] == "desc");
            }

            //默认排序
            query.AddOrder(SOLLAZO_Activity_DAL.a_sort);

            //查询条件的构造
            BuildQuery(query);

            //不是管理所有活动的
            if (auth.NotContains(SOLLAZO_Activity_BLL.ActivityAllShow))
            {
                // Added after BuildQuery, so it is set alongside any a_cemp filter taken from the
                // request.
                query.AddParam(bll.GetParam(SOLLAZO_Activity_DAL.a_cemp, auth.UserModel().ea_eid), OperType.Equals);
            }

            // total is filled through the out parameter and sent as it comes back.
            DataTable dt = bll.PageingQuery(page, rows, query, out total);

            jo.Accumulate("total", total);

            JsonArray array = new JsonArray();

            // Every value is sent as a string from ToString, so a null database value becomes an
            // empty string.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                JsonObject jsonObj = new JsonObject();
                jsonObj.Accumulate("id", dr[SOLLAZO_Activity_DAL.a_id].ToString());
                jsonObj.Accumulate("a_date", dr[SOLLAZO_Activity_DAL.a_date].ToString());
                jsonObj.Accumulate("a_info", dr[SOLLAZO_Activity_DAL.a_info].ToString());
                jsonObj.Accumulate("a_all", dr[SOLLAZO_Activity_DAL.a_all].ToString());
                // The key is a_cemp, but the value is the creator's name from the employee table,
                // not the id.
                jsonObj.Accumulate("a_cemp", dr[SOLLAZO_Employee_DAL.e_name].ToString());
                jsonObj.Accumulate("a_cdate", dr[SOLLAZO_Activity_DAL.a_cdate].ToString());

                array.Add(jsonObj);
            }

            jo.Accumulate("rows", array);

            // Ending the response keeps the page markup from following the JSON.
            Response.Write(jo);
            Response.End();
        }
    }

    /// <summary>
    /// 构建查询
    /// </summary>
    /// <param name="query"></param>
    public void BuildQuery(MyQuery query)
    {
        // Each filter applies only when its field is present and not blank after trimming. Values
        // are parsed as Guid, DateTime, bool or int, and malformed text throws rather than being
        // skipped.
        if (Request["a_id"] != null && Request["a_id"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_Activity_DAL.a_id, new Guid(Request["a_id"].ToString().Trim())), OperType.Equals);
        }
        if (Request["a_date"] != null && Request["a_date"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_Activity_DAL.a_date, DateTime.Parse(Request["a_date"].ToString().Trim())), OperType.Equals);
        }
        if (Request["a_info"] != null && Request["a_info"].ToString().Trim() != string.Empty)
        {
            // The only text filter, and the only one using StartContains; the other single-field
            // filters use Equals.
            query.AddParam(bll.GetParam(SOLLAZO_Activity_DAL.a_info, Request["a_info"].ToString().Trim()), OperType.StartContains);
        }
        if (Request["a_all"] != null && Request["a_all"].ToString().Trim() != string.Empty)
        {
            // Convert.ToBoolean accepts "true" or "false" in any case; any other text throws.
            query.AddParam(bll.GetParam(SOLLAZO_Activity_DAL.a_all, Convert.ToBoolean(Request["a_all"].ToString().Trim())), OperType.Equals);
        }
        if (Request["a_cemp"] != null && Request["a_cemp"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_Activity_DAL.a_cemp, new Guid(Request["a_cemp"].ToString().Trim())), OperType.Equals);
        }
        if (Request["a_sort"] != null && Request["a_sort"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_Activity_DAL.a_sort, Convert.ToInt32(Request["a_sort"].ToString().Trim())), OperType.Equals);
        }
        if (Request["a_cdate"] != null && Request["a_cdate"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_Activity_DAL.a_cdate, DateTime.Parse(Request["a_cdate"].ToString().Trim())), OperType.Equals);
        }
        if (Request["sa_date"] != null && Request["sa_date"].ToString().Trim() != string.Empty)
        {
            // sa_date and ea_date both bound a_date and include their end values, so sending both
            // gives a closed range.
            query.AddParam(bll.GetParam(SOLLAZO_Activity_DAL.a_date, DateTime.Parse(Request["sa_date"].ToString().Trim())), OperType.GreaterThanAndEquals);
        }
        if (Request["ea_date"] != null && Request["ea_date"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_Activity_DAL.a_date, DateTime.Parse(Request["ea_date"].ToString().Trim())), OperType.LessThanAndEquals);
        }
    }
}
