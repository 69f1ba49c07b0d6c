/*
 * Returns one page of visible employees as JSON for a grid. When both rows and page are supplied,
 * Page_Load builds a query that joins employees to departments, selects the display columns and
 * adds an optional caller sort, the e_show filter, an e_index order and any search filters from
 * BuildQuery. It then runs bll.PageingQuery and writes an object with total and rows. Each row
 * carries the employee id, the department's d_value under the key d_did, and the employee fields
 * as strings. The shared bll field supplies both the filter parameters and the paging call.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Marriage_BLL;
using Marriage_Model;
using Jayrock.Json;
using Marriage_DBUtility;
using Marriage_DAL;

public partial class marriage_admin_SOLLAZO_Employee_SOLLAZO_Employee_SelectDataView : System.Web.UI.Page
{
    /// <summary>
    /// One instance per page request, shared by Page_Load and BuildQuery to create parameters and
    /// run the paged query.
    /// </summary>
    private SOLLAZO_Employee_BLL bll = new SOLLAZO_Employee_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        // Without both paging parameters nothing is written and the page renders normally.
        if (Request["rows"] != null && Request["page"] != null)
        {
            // int.Parse throws on non-numeric text, so rows and page must be whole numbers.
            int rows = int.Parse(Request["rows"].ToString());
            int page = int.Parse(Request["page"].ToString());
            JsonObject returnOB = new JsonObject();
            int totalCount = 0;
            MyFrom myfrom = new MyFrom(SOLLAZO_Employee_DAL.TableName);
            // Inner join on e_did = d_id, so employees whose department id matches no department
            // row are left out of both the rows and the total.
            myfrom.FastInnerJoin(SOLLAZO_Employee_DAL.TableName, SOLLAZO_Department_DAL.TableName, SOLLAZO_Employee_DAL.e_did, SOLLAZO_Department_DAL.d_id);
            MyQuery query = new MyQuery(myfrom);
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
            // The sort column is used only when it matches the identifier pattern: letters,
            // digits, underscores and dots, with no leading digit, such as e_name or t.e_name.
            // Anything else is ignored.
            if (Request["sort"] != null && Request["order"] != null && Regex.IsMatch(Request["sort"].ToString(), @"^[A-Za-z_][A-Za-z0-9_\.]*$"))
            {
                // Only the exact text desc yields true; asc, DESC or any other value yields false.
                query.AddOrder(Request["sort"].ToString(), Request["order"] == "desc" ? true : false);
            }
            // Rows with e_show false are never returned, whatever the search fields say.
            query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_show, true), OperType.Equals);
            query.AddOrder(SOLLAZO_Employee_DAL.e_index);
            //构造搜索条件的query参数
            BuildQuery(query);
             //取分页记录存放到DataTable的实例dt中   
            System.Data.DataTable dt = bll.PageingQuery(page, rows, query, out totalCount);
            // total is the count returned through the out parameter, not the number of rows on
            // this page.
            returnOB.Accumulate("total", totalCount);
            JsonArray jsonA = new JsonArray();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                 DataRow dr = dt.Rows[i];
                 JsonObject jo = new JsonObject();
                 jo.Accumulate("id", dr[SOLLAZO_Employee_DAL.e_id].ToString());
                 // The department's d_value is sent under the d_did key, so the grid receives the
                 // department text rather than its id.
                 jo.Accumulate("d_did", dr[SOLLAZO_Department_DAL.d_value].ToString());
                 jo.Accumulate("e_name", dr[SOLLAZO_Employee_DAL.e_name].ToString());
                 jo.Accumulate("e_sex", dr[SOLLAZO_Employee_DAL.e_sex].ToString());
                 jo.Accumulate("e_idCard", dr[SOLLAZO_Employee_DAL.e_idCard].ToString());
                 jo.Accumulate("e_nativePlace", dr[SOLLAZO_Employee_DAL.e_nativePlace].ToString());
                 jo.Accumulate("e_contact", dr[SOLLAZO_Employee_DAL.e_contact].ToString());
                 jo.Accumulate("e_wdate", dr[SOLLAZO_Employee_DAL.e_wdate].ToString());
                 jo.Accumulate("e_index", dr[SOLLAZO_Employee_DAL.e_index].ToString());
                 jo.Accumulate("e_sort", dr[SOLLAZO_Employee_DAL.e_sort].ToString());
                 jo.Accumulate("e_cdate", dr[SOLLAZO_Employee_DAL.e_cdate].ToString());
                 jo.Accumulate("e_udate", dr[SOLLAZO_Employee_DAL.e_udate].ToString());
                 jo.Accumulate("e_lgdate", dr[SOLLAZO_Employee_DAL.e_lgdate].ToString());
                 jo.Accumulate("e_note", dr[SOLLAZO_Employee_DAL.e_note].ToString());
                 jsonA.Add(jo);
           }
            returnOB.Accumulate("rows", jsonA);
            // Ending the response keeps the page markup out of the JSON.
            Response.Write(returnOB);
            Response.End();
        }   
    }

           /// <summary>
           /// Each non-blank request field adds one filter with its trimmed value, and blank or
           /// absent fields add nothing. e_name, e_idCard and e_contact use Contains, while the
           /// rest use Equals.
           /// </summary>
           public void BuildQuery(MyQuery query)
           {
            if (Request["e_id"] != null &&Request["e_id"].ToString().Trim() != string.Empty)
            {
                // new Guid throws on a malformed id, and nothing here catches it, so the request
                // fails instead of returning JSON.
                query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_id, new Guid(Request["e_id"].ToString().Trim())), OperType.Equals);
            }
            if (Request["e_name"] != null &&Request["e_name"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_name, Request["e_name"].ToString().Trim()), OperType.Contains);
            }
            if (Request["e_sex"] != null &&Request["e_sex"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_sex, Request["e_sex"].ToString().Trim()), OperType.Equals);
            }
            if (Request["e_idCard"] != null &&Request["e_idCard"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_idCard, Request["e_idCard"].ToString().Trim()), OperType.Contains);
            }
            if (Request["e_nativePlace"] != null &&Request["e_nativePlace"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_nativePlace, Request["e_nativePlace"].ToString().Trim()), OperType.Equals);
            }
            if (Request["e_contact"] != null &&Request["e_contact"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_contact, Request["e_contact"].ToString().Trim()), OperType.Contains);
            }
            if (Request["e_wdate"] != null &&Request["e_wdate"].ToString().Trim() != string.Empty)
            {
                // Date filters compare with Equals against the parsed DateTime, so a date-only
                // text parses to midnight of that day.
                query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_wdate, DateTime.Parse(Request["e_wdate"].ToString().Trim())), OperType.Equals);
            }
            if (Request["e_index"] != null &&Request["e_index"].ToString().Trim() != string.Empty)
            {
                // Convert.ToInt32 throws on non-numeric text, as do the date parses on unreadable
                // dates.
                query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_index, Convert.ToInt32(Request["e_index"].ToString().Trim())), OperType.Equals);
            }
            if (Request["e_sort"] != null &&Request["e_sort"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_sort, Convert.ToInt32(Request["e_sort"].ToString().Trim())), OperType.Equals);
            }
            if (Request["e_cdate"] != null &&Request["e_cdate"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_cdate, DateTime.Parse(Request["e_cdate"].ToString().Trim())), OperType.Equals);
            }
            if (Request["e_udate"] != null &&Request["e_udate"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_udate, DateTime.Parse(Request["e_udate"].ToString().Trim())), OperType.Equals);
            }
            if (Request["e_lgdate"] != null &&Request["e_lgdate"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_lgdate, DateTime.Parse(Request["e_lgdate"].ToString().Trim())), OperType.Equals);
            }
            if (Request["e_note"] != null &&Request["e_note"].ToString().Trim() != string.Empty)
            {
                // e_note is compared with Equals rather than Contains, so a partial note text does
                // not match.
                query.AddParam(bll.GetParam(SOLLAZO_Employee_DAL.e_note, Request["e_note"].ToString().Trim()), OperType.Equals);
            }
        }
}
