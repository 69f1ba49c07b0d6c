/*
 * Serves SOLLAZO_JianKangZhuangKuang records to an admin grid as JSON. Page_Load checks login and
 * the canshushezhi authority, then dispatches on the request fields to exactly one action:
 * AddValue inserts a row or edits it when a key is sent, DeleteItem removes one key, DeleteList
 * removes several, and PageInfo returns one page with a total. Each action writes one JsonObject
 * and ends the response, and all of them go through the same bll instance.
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

public partial class marriage_admin_Paramter_SOLLAZO_JianKangZhuangKuang : System.Web.UI.Page
{
    /// <summary>
    /// The page object, and so this instance, is created anew for each request.
    /// </summary>
    SOLLAZO_JianKangZhuangKuang_BLL bll = new SOLLAZO_JianKangZhuangKuang_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List aList = new SOLLAZO_Authority_List();
        //除过参数设置和编辑之外的 所有权限均 不允许修改
        if (aList.NotContains(SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            // Response.End ends processing here, so a caller lacking the authority gets only the
            // plain-text message.
            Response.End();
        }
        // Only the first matching branch runs; a request with value and sort is treated as add or
        // edit even if it also has rows and page.
        if (Request["value"] != null && Request["sort"] != null)
        {
            AddValue(Request["value"].ToString(), Convert.ToInt32(Request["sort"]));
        }
        else if (Request["rows"] != null && Request["page"] != null)
        {
            // rows becomes the page size and page the page number.
            PageInfo(Convert.ToInt32(Request["rows"]), Convert.ToInt32(Request["page"]));
        }
        else if (Request["deleteKey"] != null)
        {
            DeleteItem(Request["deleteKey"].ToString());
        }
        else if (Request["deleteList"] != null)
        {
            // Request lookups ignore case, so this reads the deleteList field; "a,b,c" gives three
            // keys.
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
        // A non-empty key selects edit; a missing or empty key falls through to insert.
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            // new Guid throws FormatException for a malformed key.
            SOLLAZO_JianKangZhuangKuang_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.jkzk_sort = Sort;
            model.jkzk_value = Value;
            // cdate is reset on every edit, so it shows the last save time.
            model.jkzk_cdate = DateTime.Now;
            bool result = bll.Update(model);
            jo.Accumulate("state", result ? 1 : 0);
            Response.Write(jo);
            Response.End();
            return;
        }

        // A new row always gets a fresh Guid; the client cannot choose it.
        SOLLAZO_JianKangZhuangKuang_Model aModel = new SOLLAZO_JianKangZhuangKuang_Model()
        {
            jkzk_id = Guid.NewGuid(),
            jkzk_sort = Sort,
            jkzk_value = Value,
            jkzk_cdate = DateTime.Now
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
            // Delete must report exactly 1 for success; any other count answers state -1.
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
            // Exceptions are turned into state -1 with a message asking whether linked records
            // exist.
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
        // Splitting an empty string yields a single empty element, so an empty list is rejected;
        // "a,,b" still passes with an empty key.
        if (keys.Length == 1 && keys[0] == string.Empty)
        {
            jo.Accumulate("state", -1);
            jo.Accumulate("data", "抱歉 无效的参数！");
        }
        else
        {
            try
            {
                // The count Delete returns is sent back as data.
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
        MyQuery q = new MyQuery(new MyFrom(SOLLAZO_JianKangZhuangKuang_DAL.TableName));
        q.AddColumn(SOLLAZO_JianKangZhuangKuang_DAL.jkzk_id);
        q.AddColumn(SOLLAZO_JianKangZhuangKuang_DAL.jkzk_value);
        q.AddColumn(SOLLAZO_JianKangZhuangKuang_DAL.jkzk_sort);
        q.AddColumn(SOLLAZO_JianKangZhuangKuang_DAL.jkzk_cdate);
        if (Request["sort"] != null && Request["order"] != null)
        {
            string sortColumn = Request["sort"].ToString();
            // The client's sort column is used only if it equals one of the four selected columns.
            if (sortColumn == SOLLAZO_JianKangZhuangKuang_DAL.jkzk_id || sortColumn == SOLLAZO_JianKangZhuangKuang_DAL.jkzk_value
                || sortColumn == SOLLAZO_JianKangZhuangKuang_DAL.jkzk_sort || sortColumn == SOLLAZO_JianKangZhuangKuang_DAL.jkzk_cdate)
            {
                // Only the exact string desc passes true.
                q.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
            }
        }
        // These fixed orders always follow any client order as tie-breakers; jkzk_index is ordered
        // on though not selected.
        q.AddOrder(SOLLAZO_JianKangZhuangKuang_DAL.jkzk_sort);
        q.AddOrder(SOLLAZO_JianKangZhuangKuang_DAL.jkzk_index);
        // Page number before page size; count receives the value sent as total.
        DataTable dt = bll.PageingQuery(pageindex, pagesize, q, out count);
        jo.Accumulate("total", count);
        JsonArray ordArray = new JsonArray();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow dr = dt.Rows[i];
            JsonObject job = new JsonObject();
            // Every value is sent as a string, e.g. a sort of 5 becomes "5".
            job.Accumulate("id", dr[SOLLAZO_JianKangZhuangKuang_DAL.jkzk_id].ToString());
            job.Accumulate("value", dr[SOLLAZO_JianKangZhuangKuang_DAL.jkzk_value].ToString());
            job.Accumulate("sort", dr[SOLLAZO_JianKangZhuangKuang_DAL.jkzk_sort].ToString());
            job.Accumulate("cdate", dr[SOLLAZO_JianKangZhuangKuang_DAL.jkzk_cdate].ToString());
            ordArray.Add(job);
        }
        jo.Accumulate("rows", ordArray);
        Response.Write(jo);
        Response.End();
    }
}
