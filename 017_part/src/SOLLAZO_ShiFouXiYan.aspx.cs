/*
 * Handles AJAX requests from an admin grid for one option list and answers in JSON; each row
 * carries an id, a text value, a sort number and a date. Page_Load demands an admin login and the
 * canshushezhi permission, then selects at most one action from the request fields: save, page,
 * delete one or delete several. Each action writes a single JSON object and calls Response.End, so
 * nothing after it in the request runs. The bll field performs all database work.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Jayrock.Json;
using Marriage_DBUtility;
using Marriage_BLL;
using Marriage_Model;
using Marriage_DAL;

public partial class marriage_admin_Paramter_SOLLAZO_ShiFouXiYan : System.Web.UI.Page
{
    /// <summary>
    /// Because the checks run in sequence, value with sort always means save; a paging request that
    /// also sends sort is treated as paging only when it lacks value.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List ListSession = new SOLLAZO_Authority_List();

        // Missing canshushezhi yields a plain-text message instead of JSON, and Response.End halts
        // the request before any action.
        if (ListSession.NotContains(SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            Response.End();
        }
       
        if (Request["value"] != null && Request["sort"] != null)
        {
            AddValue(Request["value"].ToString(), Convert.ToInt32(Request["sort"]));
        }
        else if (Request["rows"] != null && Request["page"] != null)
        {
            PageInfo(Convert.ToInt32(Request["rows"]), Convert.ToInt32(Request["page"]));
        }
        else if (Request["deleteKey"] != null)
        {
            DeleteItem(Request["deleteKey"].ToString());
        }
        else if (Request["deleteList"] != null)
        {
            // Request lookups ignore case, so DeleteList reads the same deleteList field; "a,b"
            // yields two keys.
            string[] del = Request["DeleteList"].ToString().Split(',');
            DeleteList(del);
        }
    }

    /// <summary>
    /// 添加或修改选项
    /// </summary>
    /// <param name="Value">选项值</param>
    /// <param name="Sort">排序</param>
    private void AddValue(string Value, int Sort)
    {
        JsonObject jobj = new JsonObject();
        // With a non-empty key the row is updated, otherwise a row is inserted. The key must be a
        // valid Guid or new Guid throws FormatException. Either way the date becomes the current
        // time.
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            SOLLAZO_ShiFouXiYan_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.sfxy_sort = Sort;
            model.sfxy_value = Value;
            model.sfxy_cdate = DateTime.Now;
            bool tf = bll.Update(model);
            jobj.Accumulate("state", tf ? 1 : 0);
            Response.Write(jobj);
            Response.End();
        }
        else
        {
            SOLLAZO_ShiFouXiYan_Model model = new SOLLAZO_ShiFouXiYan_Model();
            model.sfxy_id = Guid.NewGuid();
            model.sfxy_sort = Sort;
            model.sfxy_value = Value;
            model.sfxy_cdate = DateTime.Now;
            bool tf = bll.Add(model);
            jobj.Accumulate("state", tf ? 1 : 0);
            Response.Write(jobj);
            Response.End();
        }
    }

    /// <summary>
    /// 删除
    /// </summary>
    private void DeleteItem(string key)
    {
        JsonObject jobj = new JsonObject();
        try
        {
            // Only a Delete return of exactly 1 for this one-key array is success; other results
            // give state -1.
            bool tf = bll.Delete(new string[] { key }) == 1 ? true : false;
            if (tf)
            {
                jobj.Accumulate("state", 1);
                jobj.Accumulate("data", "已删除该项!");
            }
            else
            {
                jobj.Accumulate("state", -1);
                jobj.Accumulate("data", "删除操作失败！");
            }
        }
        catch (Exception)
        {
            // Exceptions from Delete become state -1 plus a message asking whether related records
            // exist, keeping the reply JSON.
            jobj.Accumulate("state", -1);
            jobj.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(jobj);
        Response.End();
    }
    private void DeleteList(string[] keys)
    {
        JsonObject jobj = new JsonObject();
        // Split on an empty string gives a single empty element, so an empty deleteList is
        // rejected here. On success, data is Delete's return value.
        if (keys.Length == 1 && keys[0] == string.Empty)
        {
            jobj.Accumulate("state", -1);
            jobj.Accumulate("data", "抱歉 无效的参数！");
            Response.Write(jobj);
            Response.End();
        }
        else
        {
            try
            {
                int i = bll.Delete(keys);
                jobj.Accumulate("state", 1);
                jobj.Accumulate("data", i);
            }
            catch (Exception)
            {
                jobj.Accumulate("state", -1);
                jobj.Accumulate("data", "删除操作失败！是否存在关联信息！");
            }
            Response.Write(jobj);
            Response.End();
        }
    }

    protected void PageInfo(int pagesize, int pageindex)
    {
        JsonObject jobj = new JsonObject();
        int Total = 0;
        MyQuery mq = new MyQuery(new MyFrom(SOLLAZO_ShiFouXiYan_DAL.TableName));
        mq.AddColumn(SOLLAZO_ShiFouXiYan_DAL.sfxy_id);
        mq.AddColumn(SOLLAZO_ShiFouXiYan_DAL.sfxy_value);
        mq.AddColumn(SOLLAZO_ShiFouXiYan_DAL.sfxy_sort);
        mq.AddColumn(SOLLAZO_ShiFouXiYan_DAL.sfxy_cdate);
        // The client sort is used only if order is present too and sort is made only of word
        // characters; "value desc" does not match and is skipped.
        if (Request["sort"] != null && Request["order"] != null && Regex.IsMatch(Request["sort"].ToString(), @"^\w+$"))
        {
            // The grid's field names (id, value, sort, cdate) stand for the sfxy_ columns.
            string sortColumn = Regex.IsMatch(Request["sort"].ToString(), "^(id|value|sort|cdate)$") ? "sfxy_" + Request["sort"] : Request["sort"].ToString();
            // true is passed only when order equals "desc" exactly. Example: sort=id&order=desc
            // orders by sfxy_id with true, then by the two fixed orders below.
            mq.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
        }
        // Always appended, these settle ties after a client sort and are the entire order when
        // none is requested.
        mq.AddOrder(SOLLAZO_ShiFouXiYan_DAL.sfxy_sort);
        mq.AddOrder(SOLLAZO_ShiFouXiYan_DAL.sfxy_index);
        // The page number precedes the page size here, the reverse of this method's parameters;
        // Total comes back through the out parameter.
        DataTable dt = bll.PageingQuery(pageindex, pagesize, mq, out Total);
        jobj.Accumulate("total", Total);
        JsonArray rows = new JsonArray();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow dr = dt.Rows[i];
            JsonObject jo = new JsonObject();
            // Each value is sent as its ToString text, so the date's format depends on the server
            // culture.
            jo.Accumulate("id", dr[SOLLAZO_ShiFouXiYan_DAL.sfxy_id].ToString());
            jo.Accumulate("value", dr[SOLLAZO_ShiFouXiYan_DAL.sfxy_value].ToString());
            jo.Accumulate("sort", dr[SOLLAZO_ShiFouXiYan_DAL.sfxy_sort].ToString());
            jo.Accumulate("cdate", dr[SOLLAZO_ShiFouXiYan_DAL.sfxy_cdate].ToString());
            rows.Add(jo);
        }
        jobj.Accumulate("rows", rows);
        Response.Write(jobj);
        Response.End();
    }

    /// <summary>
    /// 选项操作类
    /// </summary>
    private SOLLAZO_ShiFouXiYan_BLL bll = new SOLLAZO_ShiFouXiYan_BLL();
}
