/*
 * Serves one page of non-admin employee accounts as JSON for a paged grid that sends rows and
 * page. Page_Load checks login and the AccountManager authority, then builds a MyQuery over
 * accounts inner-joined to employees. It adds an optional client sort followed by ea_index,
 * filters out admin accounts and lets BuildQuery add equality filters taken from request fields.
 * PageingQuery returns the rows, and its out value is written as total. Each row becomes an object
 * whose ea_eid carries the employee name and whose ea_pass is always blank.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text.RegularExpressions;
using Jayrock.Json;

using Marriage_Common;
using Marriage_Model;
using Marriage_DBUtility;
using Marriage_DAL;
using Marriage_BLL;

public partial class marriage_admin_SOLLAZO_Employee_Account_SOLLAZO_Employee_Account_Dataview : System.Web.UI.Page
{
    /// <summary>
    /// One BLL instance is shared by Page_Load and BuildQuery, both to build parameters and to run
    /// the paged query.
    /// </summary>
    SOLLAZO_Employee_Account_BLL bll = new SOLLAZO_Employee_Account_BLL();
    protected void Page_Load(object sender, EventArgs e)
    {
        // 是否登录
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        // 检查权限
        SOLLAZO_Authority_List al = new SOLLAZO_Authority_List();
        if (!al.Contains(SOLLAZO_Employee_Account_BLL.AccountManager))
        {
            Response.Write("没有操作权限");
            Response.End();
        }

        // Without both rows and page the page writes nothing. Both must parse as integers or
        // int.Parse throws; for example, rows=20&page=3 passes 3 as the page number and 20 as the
        // page size.
        if (Request["rows"] != null && Request["page"] != null)
        {
            int pageCount = int.Parse(Request["rows"].ToString());
            int pageNumber = int.Parse(Request["page"].ToString());


            JsonObject jo = new JsonObject();
            int p = 0;
            // The join matches ea_eid on the account table to e_id on the employee table, so an
            // account with no matching employee row is left out of the result.
            MyFrom mf = new MyFrom(SOLLAZO_Employee_Account_DAL.TableName);
            // 表的连接
            mf.FastInnerJoin(SOLLAZO_Employee_Account_DAL.TableName, SOLLAZO_Employee_DAL.TableName,
                SOLLAZO_Employee_Account_DAL.ea_eid, SOLLAZO_Employee_DAL.e_id);
            MyQuery mq = new MyQuery(mf);
            mq.AddColumn(SOLLAZO_Employee_Account_DAL.eaid);
            mq.AddColumn(SOLLAZO_Employee_DAL.e_name);
            mq.AddColumn(SOLLAZO_Employee_Account_DAL.ea_user);
            mq.AddColumn(SOLLAZO_Employee_Account_DAL.ea_pass);
            mq.AddColumn(SOLLAZO_Employee_Account_DAL.ea_islogin);
            mq.AddColumn(SOLLAZO_Employee_Account_DAL.ea_cdate);
            mq.AddColumn(SOLLAZO_Employee_Account_DAL.ea_note);

            // 排序
            if (Request["sort"] != null && Request["order"] != null
                && Regex.IsMatch(Request["sort"].ToString(), @"^[A-Za-z_][A-Za-z0-9_\.]*$"))
            {
                // The sort name must start with a letter or underscore and hold only letters,
                // digits, underscores and dots, so e_name passes but a value with spaces or quotes
                // is ignored. An order of desc sorts descending and anything else sorts ascending.
                mq.AddOrder(Request["sort"].ToString(), Request["order"] == "desc" ? true : false);
            }
            // ea_index is always added after any client sort, so it breaks ties or orders the rows
            // alone when no sort is given.
            mq.AddOrder(SOLLAZO_Employee_Account_DAL.ea_index);

            // 生成条件
            mq.AddParam(bll.GetParam(SOLLAZO_Employee_Account_DAL.ea_isAdmin, false), OperType.Equals);
            // The ea_isAdmin = false filter added just before keeps admin accounts out of this
            // grid; BuildQuery then adds any request filters on top of it.
            BuildQuery(mq);

            // p receives the count from PageingQuery and is reported unchanged as total.
            DataTable Dt = bll.PageingQuery(pageNumber, pageCount, mq, out p);

            jo.Accumulate("total", p);

            JsonArray ja = new JsonArray();

            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                DataRow dr = Dt.Rows[i];
                JsonObject jose = new JsonObject();
                jose.Accumulate("id", dr[SOLLAZO_Employee_Account_DAL.eaid].ToString());
                // The ea_eid key carries the joined employee name rather than the id, so the grid
                // shows a readable name.
                jose.Accumulate("ea_eid", dr[SOLLAZO_Employee_DAL.e_name].ToString());
                jose.Accumulate("ea_user", dr[SOLLAZO_Employee_Account_DAL.ea_user].ToString());
                // The query reads the password column, but the grid always receives an empty
                // string here.
                jose.Accumulate("ea_pass", string.Empty);
                jose.Accumulate("ea_islogin", dr[SOLLAZO_Employee_Account_DAL.ea_islogin].ToString());
                jose.Accumulate("ea_cdate", dr[SOLLAZO_Employee_Account_DAL.ea_cdate].ToString());
                jose.Accumulate("ea_note", dr[SOLLAZO_Employee_Account_DAL.ea_note].ToString());
                ja.Add(jose);
            }

            jo.Accumulate("rows", ja);
            // Response.End stops processing so that only the JSON text reaches the client.
            Response.Write(jo);
            Response.End();
        }

    }

    /// <summary>
    /// Maps the codes 1, 2 and 3 to the boss, manager and employee labels; any other value,
    /// including null, falls to the default and gives a question mark.
    /// </summary>
    private string getManadateName(string value)
    {
        switch (value)
        {
            case "1":
                return "老板";
            case "2":
                return "经理";
            case "3":
                return "员工";
            default:
                return "?";
        }
    }

    /// <summary>
    /// 创建查询条件
    /// </summary>
    public void BuildQuery(MyQuery query)
    {
        // Each filter is added only when its field is present and not blank after trimming. eaid
        // and ea_eid must be GUID text, or new Guid throws a FormatException.
        if (Request["eaid"] != null && Request["eaid"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_Employee_Account_DAL.eaid,
                                           new Guid(Request["eaid"].ToString().Trim())), OperType.Equals);
        }

        if (Request["ea_eid"] != null && Request["ea_eid"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_Employee_Account_DAL.ea_eid,
                                           new Guid(Request["ea_eid"].ToString().Trim())), OperType.Equals);
        }

        if (Request["ea_user"] != null && Request["ea_user"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_Employee_Account_DAL.ea_user,
                                           Request["ea_user"].ToString().Trim()), OperType.Equals);
        }

        if (Request["ea_pass"] != null && Request["ea_pass"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_Employee_Account_DAL.ea_pass,
                                           Request["ea_pass"].ToString().Trim()), OperType.Equals);
        }

        if (Request["ea_cdate"] != null && Request["ea_cdate"].ToString().Trim() != string.Empty)
        {
            // DateTime.Parse reads the text with the server's current culture and throws on text
            // it cannot read; the result is compared with OperType.Equals.
            query.AddParam(bll.GetParam(SOLLAZO_Employee_Account_DAL.ea_cdate,
                                           DateTime.Parse(Request["ea_cdate"].ToString().Trim())), OperType.Equals);
        }

        if (Request["ea_index"] != null && Request["ea_index"].ToString().Trim() != string.Empty)
        {
            // Convert.ToInt32 throws on non-numeric or overflowing text, which ends the request
            // with an error.
            query.AddParam(bll.GetParam(SOLLAZO_Employee_Account_DAL.ea_index,
                                           Convert.ToInt32(Request["ea_index"].ToString().Trim())), OperType.Equals);
        }

        if (Request["ea_note"] != null && Request["ea_note"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_Employee_Account_DAL.ea_note,
                                           Request["ea_note"].ToString().Trim()), OperType.Equals);
        }
    }

}
