/*
 * Answers an admin grid's AJAX calls for one option list with JSON; each row has an id, a text
 * value, a sort number and a date. Page_Load checks the admin login and the canshushezhi
 * permission, then runs at most one action picked from the request fields: save, page, delete one
 * or delete many. Each action writes one JSON object and calls Response.End, so nothing after it
 * in the request runs. Data access goes through the bll field.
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

public partial class marriage_admin_Paramter_SOLLAZO_XingGe : System.Web.UI.Page
{
    /// <summary>
    /// The checks run in order, so value plus sort is always a save; a paging request sending sort
    /// is read as paging only when value is missing.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List ListSession = new SOLLAZO_Authority_List();

        // Lacking canshushezhi, the caller gets plain text rather than JSON, and Response.End
        // stops the request before any action.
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
            // Request lookups ignore case, so DeleteList reads the deleteList field tested above;
            // "a,b" gives two keys.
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
        // A non-empty key updates, otherwise a new row is inserted. The key must parse as a Guid
        // or new Guid throws FormatException. Both paths write the current time.
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            SOLLAZO_XingGe_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.xg_sort = Sort;
            model.xg_value = Value;
            model.xg_cdate = DateTime.Now;
            bool tf = bll.Update(model);
            jobj.Accumulate("state", tf ? 1 : 0);
            Response.Write(jobj);
            Response.End();
        }
        else
        {
            SOLLAZO_XingGe_Model model = new SOLLAZO_XingGe_Model();
            model.xg_id = Guid.NewGuid();
            model.xg_sort = Sort;
            model.xg_value = Value;
            model.xg_cdate = DateTime.Now;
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
            // Success requires Delete to return exactly 1 for the single key; any other result
            // means state -1.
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
            // An exception from Delete becomes state -1 with a message asking about related
            // records, so JSON is still returned.
            jobj.Accumulate("state", -1);
            jobj.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(jobj);
        Response.End();
    }
    private void DeleteList(string[] keys)
    {
        JsonObject jobj = new JsonObject();
        // An empty deleteList splits into one empty element and is rejected here. On success, data
        // is Delete's return value.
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
        MyQuery mq = new MyQuery(new MyFrom(SOLLAZO_XingGe_DAL.TableName));
        mq.AddColumn(SOLLAZO_XingGe_DAL.xg_id);
        mq.AddColumn(SOLLAZO_XingGe_DAL.xg_value);
        mq.AddColumn(SOLLAZO_XingGe_DAL.xg_sort);
        mq.AddColumn(SOLLAZO_XingGe_DAL.xg_cdate);
        // The client sort applies only when order is also sent and sort has only word characters;
        // "value desc" fails and is ignored.
        if (Request["sort"] != null && Request["order"] != null && Regex.IsMatch(Request["sort"].ToString(), @"^\w+$"))
        {
            // The grid's field names (id, value, sort, cdate) stand for the xg_ columns.
            string sortColumn = Regex.IsMatch(Request["sort"].ToString(), "^(id|value|sort|cdate)$") ? "xg_" + Request["sort"] : Request["sort"].ToString();
            // true is passed only for order exactly "desc". Example: sort=sort&order=desc orders
            // by xg_sort with true, then by the fixed orders below.
            mq.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
        }
        // Always added, these break ties after a client sort and are the full order when none is
        // sent.
        mq.AddOrder(SOLLAZO_XingGe_DAL.xg_sort);
        mq.AddOrder(SOLLAZO_XingGe_DAL.xg_index);
        // The page number comes before the page size here, the reverse of this method's
        // parameters; Total is returned through the out parameter.
        DataTable dt = bll.PageingQuery(pageindex, pagesize, mq, out Total);
        jobj.Accumulate("total", Total);
        JsonArray rows = new JsonArray();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow dr = dt.Rows[i];
            JsonObject jo = new JsonObject();
            // Fields go out as ToString text, so the date format follows the server culture.
            jo.Accumulate("id", dr[SOLLAZO_XingGe_DAL.xg_id].ToString());
            jo.Accumulate("value", dr[SOLLAZO_XingGe_DAL.xg_value].ToString());
            jo.Accumulate("sort", dr[SOLLAZO_XingGe_DAL.xg_sort].ToString());
            jo.Accumulate("cdate", dr[SOLLAZO_XingGe_DAL.xg_cdate].ToString());
            rows.Add(jo);
        }
        jobj.Accumulate("rows", rows);
        Response.Write(jobj);
        Response.End();
    }

    /// <summary>
    /// 选项操作类
    /// </summary>
    private SOLLAZO_XingGe_BLL bll = new SOLLAZO_XingGe_BLL();
}
