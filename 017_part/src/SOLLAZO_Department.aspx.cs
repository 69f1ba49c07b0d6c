/*
 * Serves SOLLAZO_Department records to an admin grid as JSON. Page_Load checks login and the
 * canshushezhi authority, then runs one action chosen from the request fields: AddValue inserts or
 * edits a row, DeleteItem and DeleteList remove rows by key, and PageInfo returns one page plus a
 * total. Every insert and edit sets d_show to true, and the page query lists only rows where
 * d_show is true. Each action writes one JsonObject and ends the response.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Marriage_BLL;
using Marriage_DBUtility;
using Marriage_DAL;
using Marriage_Model;
using Jayrock.Json;

public partial class marriage_admin_Paramter_SOLLAZO_Department : System.Web.UI.Page
{
    /// <summary>
    /// ASP.NET creates the page object anew for each request, so this instance lives for one
    /// request.
    /// </summary>
    SOLLAZO_Department_BLL bll = new SOLLAZO_Department_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List aList = new SOLLAZO_Authority_List();
        //除过参数设置和编辑之外的 所有权限均 不允许修改
        if (aList.NotContains(SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            // Response.End ends the request here, so none of the actions below run without the
            // authority.
            Response.End();
        }
        // The branches are tried in order and only the first match runs; value with sort wins over
        // rows with page.
        if (Request["value"] != null && Request["sort"] != null)
        {
            AddValue(Request["value"].ToString(), Convert.ToInt32(Request["sort"]));
        }
        else if (Request["rows"] != null && Request["page"] != null)
        {
            // rows is taken as the page size and page as the page number.
            PageInfo(Convert.ToInt32(Request["rows"]), Convert.ToInt32(Request["page"]));
        }
        else if (Request["deleteKey"] != null)
        {
            DeleteItem(Request["deleteKey"].ToString());
        }
        else if (Request["deleteList"] != null)
        {
            // Request lookups ignore case, so this reads the deleteList field; keys are comma
            // separated.
            string[] KeyList = Request["DeleteList"].ToString().Split(',');
            DeleteList(KeyList);
        }
    }

    /// <summary>
    /// 添加父表记录，如果请求中包含键(Key),则执行修改操作
    /// </summary>
    /// <param name="Value">值</param>
    /// <param name="Sort">排序</param>
    private void AddValue(string Value, int Sort)
    {
        JsonObject jo = new JsonObject();
        // A present, non-empty key selects edit mode; otherwise a new row is inserted.
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            // new Guid throws FormatException when the key is not a valid GUID string.
            SOLLAZO_Department_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.d_sort = Sort;
            model.d_value = Value;
            model.d_cdate = DateTime.Now;
            // Editing sets d_show to true, so a row with d_show false becomes listed by PageInfo
            // again once saved.
            model.d_show = true;
            bool result = bll.Update(model);
            jo.Accumulate("state", result ? 1 : 0);
            Response.Write(jo);
            Response.End();
            return;
        }

        // d_show starts true so the new row appears in the paged list, whose query filters on it.
        SOLLAZO_Department_Model aModel = new SOLLAZO_Department_Model()
        {
            d_id = Guid.NewGuid(),
            d_sort = Sort,
            d_value = Value,
            d_cdate = DateTime.Now,
            d_show =true
        };
        bool flag = bll.Add(aModel);
        jo.Accumulate("state", flag ? 1 : 0);
        Response.Write(jo);
        Response.End();
    }
    /// <summary>
    /// 删除指定键的记录
    /// </summary>
    /// <param name="key"></param>
    private void DeleteItem(string key)
    {
        JsonObject jo = new JsonObject();
        try
        {
            // Success requires Delete to report exactly 1; 0 answers state -1 with a failure
            // message.
            bool result = bll.Delete(new string[] { key }) == 1;
            if (result)
            {
                jo.Accumulate("state", 1);
                jo.Accumulate("data", "已删除该项!");
            }
            else
            {
                jo.Accumulate("state", -1);
                jo.Accumulate("data", "删除操作失败！");
            }
        }
        catch (Exception)
        {
            // Any exception becomes state -1 with a message asking whether linked records exist.
            jo.Accumulate("state", -1);
            jo.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(jo);
        Response.End();
    }
    /// <summary>
    /// 批量删除父表记录
    /// </summary>
    /// <param name="keys"></param>
    private void DeleteList(string[] keys)
    {
        JsonObject jo = new JsonObject();
        // An empty deleteList splits into one empty string and is rejected here with an
        // invalid-parameter message.
        if (keys.Length == 1 && keys[0] == string.Empty)
        {
            jo.Accumulate("state", -1);
            jo.Accumulate("data", "抱歉 无效的参数！");
        }
        else
        {
            try
            {
                // data carries the count Delete returns rather than a message.
                int c = bll.Delete(keys);
                jo.Accumulate("state", 1);
                jo.Accumulate("data", c);
                
            }
            catch (Exception)
            {
                jo.Accumulate("state", -1);
                jo.Accumulate("data", "删除操作失败！是否存在关联信息！");
            }
        }
        Response.Write(jo);
        Response.End();
    }
    /// <summary>
    /// 分页查询
    /// </summary>
    /// <param name="pagesize">每页条目数</param>
    /// <param name="pageindex">当前页码</param>
    protected void PageInfo(int pagesize, int pageindex)
    {
        JsonObject jo = new JsonObject();
        int count = 0;
        MyQuery q = new MyQuery(new MyFrom(SOLLAZO_Department_DAL.TableName));
        q.AddColumn(SOLLAZO_Department_DAL.d_id);
        q.AddColumn(SOLLAZO_Department_DAL.d_value);
        q.AddColumn(SOLLAZO_Department_DAL.d_sort);
        q.AddColumn(SOLLAZO_Department_DAL.d_cdate);
        if (Request["sort"] != null && Request["order"] != null)
        {
            string sortColumn = Request["sort"].ToString();
            // The client's sort column is accepted only if it equals one of the four selected
            // columns.
            if (sortColumn == SOLLAZO_Department_DAL.d_id || sortColumn == SOLLAZO_Department_DAL.d_value
                || sortColumn == SOLLAZO_Department_DAL.d_sort || sortColumn == SOLLAZO_Department_DAL.d_cdate)
            {
                q.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
            }
        }
        // Fixed orders on d_sort, then d_index, always come after any client order.
        q.AddOrder(SOLLAZO_Department_DAL.d_sort);
        q.AddOrder(SOLLAZO_Department_DAL.d_index);
        // Restricts the page and its count to rows whose d_show equals true.
        q.AddParam(bll.GetParam(SOLLAZO_Department_DAL.d_show,true),OperType.Equals);
        // Page number first, page size second; count is filled with the value sent as total.
        DataTable dt = bll.PageingQuery(pageindex, pagesize, q, out count);
        jo.Accumulate("total", count);
        JsonArray ordArray = new JsonArray();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow dr = dt.Rows[i];
            JsonObject job = new JsonObject();
            // All values are serialized as strings via ToString.
            job.Accumulate("id", dr[SOLLAZO_Department_DAL.d_id].ToString());
            job.Accumulate("value", dr[SOLLAZO_Department_DAL.d_value].ToString());
            job.Accumulate("sort", dr[SOLLAZO_Department_DAL.d_sort].ToString());
            job.Accumulate("cdate", dr[SOLLAZO_Department_DAL.d_cdate].ToString());
            ordArray.Add(job);
        }
        jo.Accumulate("rows", ordArray);
        Response.Write(jo);
        Response.End();
    }
}
