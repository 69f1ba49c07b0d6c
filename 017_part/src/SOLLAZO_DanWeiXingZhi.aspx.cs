/*
 * Answers AJAX calls from an admin grid that maintains one list of options, and replies in JSON.
 * Each row holds an id, a text value, a sort number and a date. Page_Load requires an admin login
 * and the canshushezhi permission, then picks at most one action from the request fields: save,
 * page, delete one or delete many. Each action writes one JSON object and calls Response.End, so
 * nothing after it in the request runs. All data work goes through the bll field.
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

public partial class marriage_admin_Paramter_SOLLAZO_DanWeiXingZhi : System.Web.UI.Page
{
    /// <summary>
    /// The checks run in this order, so a request carrying both value and sort is always a save. A
    /// grid paging request that also sends sort is treated as paging only when value is absent.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List ListSession = new SOLLAZO_Authority_List();

        // A caller without canshushezhi gets a plain-text message, not JSON, and Response.End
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
            // "a,b" becomes two keys.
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
        // A non-empty key means update and anything else inserts. The key must parse as a Guid or
        // new Guid throws FormatException. Both paths set the date to the current time.
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            SOLLAZO_DanWeiXingZhi_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.dwxz_sort = Sort;
            model.dwxz_value = Value;
            model.dwxz_cdate = DateTime.Now;
            bool tf = bll.Update(model);
            jobj.Accumulate("state", tf ? 1 : 0);
            Response.Write(jobj);
            Response.End();
        }
        else
        {
            SOLLAZO_DanWeiXingZhi_Model model = new SOLLAZO_DanWeiXingZhi_Model();
            model.dwxz_id = Guid.NewGuid();
            model.dwxz_sort = Sort;
            model.dwxz_value = Value;
            model.dwxz_cdate = DateTime.Now;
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
            // Success needs Delete to return exactly 1 for the one-element array; any other result
            // gives state -1.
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
            // Any exception from Delete still yields JSON: state -1 and a message asking whether
            // related records exist.
            jobj.Accumulate("state", -1);
            jobj.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(jobj);
        Response.End();
    }
    private void DeleteList(string[] keys)
    {
        JsonObject jobj = new JsonObject();
        // Splitting an empty string gives one empty element, so this catches an empty deleteList.
        // On success, data holds the number Delete returned.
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
        MyQuery mq = new MyQuery(new MyFrom(SOLLAZO_DanWeiXingZhi_DAL.TableName));
        mq.AddColumn(SOLLAZO_DanWeiXingZhi_DAL.dwxz_id);
        mq.AddColumn(SOLLAZO_DanWeiXingZhi_DAL.dwxz_value);
        mq.AddColumn(SOLLAZO_DanWeiXingZhi_DAL.dwxz_sort);
        mq.AddColumn(SOLLAZO_DanWeiXingZhi_DAL.dwxz_cdate);
        // The client sort is used only when order is also sent and sort is made entirely of word
        // characters, so a value such as "value desc" is ignored.
        if (Request["sort"] != null && Request["order"] != null && Regex.IsMatch(Request["sort"].ToString(), @"^\w+$"))
        {
            // The grid's field names (id, value, sort, cdate) stand for the dwxz_ columns.
            string sortColumn = Regex.IsMatch(Request["sort"].ToString(), "^(id|value|sort|cdate)$") ? "dwxz_" + Request["sort"] : Request["sort"].ToString();
            // true is passed only when order is exactly "desc". Example: sort=value&order=desc
            // orders by dwxz_value with true, then by the two fixed orders below.
            mq.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
        }
        // These two are always appended, so they break ties after a client sort and make up the
        // whole order when none is sent.
        mq.AddOrder(SOLLAZO_DanWeiXingZhi_DAL.dwxz_sort);
        mq.AddOrder(SOLLAZO_DanWeiXingZhi_DAL.dwxz_index);
        // PageingQuery takes the page number before the page size, the reverse of this method's
        // parameters; Total is filled through the out parameter.
        DataTable dt = bll.PageingQuery(pageindex, pagesize, mq, out Total);
        jobj.Accumulate("total", Total);
        JsonArray rows = new JsonArray();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow dr = dt.Rows[i];
            JsonObject jo = new JsonObject();
            // Each field is sent as its ToString text, so the date's format follows the server
            // culture.
            jo.Accumulate("id", dr[SOLLAZO_DanWeiXingZhi_DAL.dwxz_id].ToString());
            jo.Accumulate("value", dr[SOLLAZO_DanWeiXingZhi_DAL.dwxz_value].ToString());
            jo.Accumulate("sort", dr[SOLLAZO_DanWeiXingZhi_DAL.dwxz_sort].ToString());
            jo.Accumulate("cdate", dr[SOLLAZO_DanWeiXingZhi_DAL.dwxz_cdate].ToString());
            rows.Add(jo);
        }
        jobj.Accumulate("rows", rows);
        Response.Write(jobj);
        Response.End();
    }

    /// <summary>
    /// 选项操作类
    /// </summary>
    private SOLLAZO_DanWeiXingZhi_BLL bll = new SOLLAZO_DanWeiXingZhi_BLL();
}
