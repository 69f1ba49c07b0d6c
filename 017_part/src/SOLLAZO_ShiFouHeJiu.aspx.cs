/*
 * Serves JSON to an admin grid that edits one list of options, where each row has an id, a text
 * value, a sort number and a date. Page_Load checks the admin login and the canshushezhi
 * permission, then runs at most one action chosen by which request fields are present: save, page,
 * single delete or multiple delete. Every action ends with Response.Write of one JSON object and
 * Response.End, so nothing after it in the request runs. All storage calls go through the bll
 * field.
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

public partial class marriage_admin_Paramter_SOLLAZO_ShiFouHeJiu : System.Web.UI.Page
{
    /// <summary>
    /// Order matters: value plus sort always means save, so a paging request that also sends sort
    /// reaches PageInfo only when value is absent.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List ListSession = new SOLLAZO_Authority_List();

        // Without canshushezhi the reply is plain text rather than JSON, and Response.End stops
        // the request before any action runs.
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
            // Request lookups ignore case, so DeleteList returns the deleteList field checked
            // above; "a,b" splits into two keys.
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
        // A non-empty key updates that row and anything else inserts a new one. A key that is not
        // a Guid makes new Guid throw FormatException. Both branches stamp the current time.
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            SOLLAZO_ShiFouHeJiu_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.sfhj_sort = Sort;
            model.sfhj_value = Value;
            model.sfhj_cdate = DateTime.Now;
            bool tf = bll.Update(model);
            jobj.Accumulate("state", tf ? 1 : 0);
            Response.Write(jobj);
            Response.End();
        }
        else
        {
            SOLLAZO_ShiFouHeJiu_Model model = new SOLLAZO_ShiFouHeJiu_Model();
            model.sfhj_id = Guid.NewGuid();
            model.sfhj_sort = Sort;
            model.sfhj_value = Value;
            model.sfhj_cdate = DateTime.Now;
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
            // Delete receives a one-element array, and only a return of exactly 1 counts as
            // success; anything else gives state -1.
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
            // Exceptions from Delete are turned into state -1 with a message asking whether
            // related records exist, so the client still gets JSON.
            jobj.Accumulate("state", -1);
            jobj.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(jobj);
        Response.End();
    }
    private void DeleteList(string[] keys)
    {
        JsonObject jobj = new JsonObject();
        // Split on an empty string gives one empty element, so this rejects an empty deleteList.
        // On success, data carries Delete's return value.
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
        MyQuery mq = new MyQuery(new MyFrom(SOLLAZO_ShiFouHeJiu_DAL.TableName));
        mq.AddColumn(SOLLAZO_ShiFouHeJiu_DAL.sfhj_id);
        mq.AddColumn(SOLLAZO_ShiFouHeJiu_DAL.sfhj_value);
        mq.AddColumn(SOLLAZO_ShiFouHeJiu_DAL.sfhj_sort);
        mq.AddColumn(SOLLAZO_ShiFouHeJiu_DAL.sfhj_cdate);
        // The client sort is applied only when order is also present and sort contains only word
        // characters; "value desc" fails the test and is ignored.
        if (Request["sort"] != null && Request["order"] != null && Regex.IsMatch(Request["sort"].ToString(), @"^\w+$"))
        {
            // The grid's field names (id, value, sort, cdate) stand for the sfhj_ columns.
            string sortColumn = Regex.IsMatch(Request["sort"].ToString(), "^(id|value|sort|cdate)$") ? "sfhj_" + Request["sort"] : Request["sort"].ToString();
            // true is passed only for order exactly "desc". Example: sort=cdate&order=desc orders
            // by sfhj_cdate with true, then by the fixed orders below.
            mq.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
        }
        // These are always added after any client sort, breaking its ties, and form the only order
        // when the client sends none.
        mq.AddOrder(SOLLAZO_ShiFouHeJiu_DAL.sfhj_sort);
        mq.AddOrder(SOLLAZO_ShiFouHeJiu_DAL.sfhj_index);
        // The page number goes before the page size here, the reverse of this method's parameters;
        // Total is set through the out parameter.
        DataTable dt = bll.PageingQuery(pageindex, pagesize, mq, out Total);
        jobj.Accumulate("total", Total);
        JsonArray rows = new JsonArray();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow dr = dt.Rows[i];
            JsonObject jo = new JsonObject();
            // All four fields are sent as ToString text, so the date string follows the server
            // culture.
            jo.Accumulate("id", dr[SOLLAZO_ShiFouHeJiu_DAL.sfhj_id].ToString());
            jo.Accumulate("value", dr[SOLLAZO_ShiFouHeJiu_DAL.sfhj_value].ToString());
            jo.Accumulate("sort", dr[SOLLAZO_ShiFouHeJiu_DAL.sfhj_sort].ToString());
            jo.Accumulate("cdate", dr[SOLLAZO_ShiFouHeJiu_DAL.sfhj_cdate].ToString());
            rows.Add(jo);
        }
        jobj.Accumulate("rows", rows);
        Response.Write(jobj);
        Response.End();
    }

    /// <summary>
    /// 选项操作类
    /// </summary>
    private SOLLAZO_ShiFouHeJiu_BLL bll = new SOLLAZO_ShiFouHeJiu_BLL();
}
