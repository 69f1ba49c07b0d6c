/*
 * Answers admin-page requests with JSON for a table of lookup values, where each row holds an id,
 * a text value, a sort number and a change date. Page_Load first needs a logged-in administrator
 * with the parameter-setting right. It then picks one action from the request fields: save (value
 * and sort), page listing (rows and page), single delete (deleteKey) or batch delete (deleteList).
 * Each action fills a JsonObject, writes it and calls Response.End, which stops the request so no
 * later check runs. All database work goes through the single bll field.
 */
using System;
using System.Web;
using System.Web.SessionState;
using Marriage_BLL;
using Jayrock.Json;
using Marriage_Model;
using System.Data;
using Marriage_DBUtility;
using Marriage_DAL;

public class marriage_admin_Paramter_SOLLAZO_HuenYinZhuangKuang : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// One business-layer object per page instance, shared by the save, delete and paging actions.
    /// </summary>
    SOLLAZO_HuenYinZhuangKuang_BLL bll = new SOLLAZO_HuenYinZhuangKuang_BLL();
    /// <summary>
    /// Hides the inherited member and returns the current context profile cast to DefaultProfile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// Checks run in a fixed order and the first matching set of fields wins, so a request with
    /// both value/sort and rows/page is handled as a save.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Runs before any request field is read, ahead of the right check.
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authority = new SOLLAZO_Authority_List();
        // Without the right, a plain-text message is written and Response.End ends the request
        // before any action below.
        if (authority.NotContains(SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            Response.End();
        }
        if (Request["value"] != null && Request["sort"] != null)
        {
            // Convert.ToInt32 throws on a non-numeric sort, so such a request ends in an exception
            // instead of a JSON reply.
            AddValue(Request["value"].ToString(), Convert.ToInt32(Request["sort"]));
            return;
        }
        if (Request["rows"] != null && Request["page"] != null)
        {
            PageInfo(Convert.ToInt32(Request["rows"]), Convert.ToInt32(Request["page"]));
            return;
        }
        if (Request["deleteKey"] != null)
        {
            DeleteItem(Request["deleteKey"].ToString());
            return;
        }
        if (Request["deleteList"] != null)
        {
            // Request field lookup ignores letter case, so this reads the field tested above.
            // "a,b" splits into two keys, and an empty field splits into one empty string, which
            // DeleteList rejects.
            string[] keys = Request["DeleteList"].ToString().Split(',');
            DeleteList(keys);
        }
    }
    /// <summary>
    /// An absent or empty key means add; any other key must parse as a Guid, or the Guid
    /// constructor throws before anything is saved.
    /// </summary>
    private void AddValue(string Value, int Sort)
    {
        JsonObject json = new JsonObject();
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)//modify
        {
            SOLLAZO_HuenYinZhuangKuang_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.hyzk_sort = Sort;
            model.hyzk_value = Value;
            // The date is reset on every edit, so it holds the time of the last change, not of
            // creation.
            model.hyzk_cdate = DateTime.Now;
            bool result = bll.Update(model);
            // Replies 1 for success and 0 for failure, while the delete actions use -1 for
            // failure.
            json.Accumulate("state", result ? 1 : 0);
            Response.Write(json);
            Response.End();
        }
        else//add
        {
            SOLLAZO_HuenYinZhuangKuang_Model model = new SOLLAZO_HuenYinZhuangKuang_Model();
            // The id of a new row is always generated here, never taken from the request.
            model.hyzk_id = System.Guid.NewGuid(); ;
            model.hyzk_sort = Sort;
            model.hyzk_value = Value;
            model.hyzk_cdate = DateTime.Now;
            bool result = bll.Add(model);
            json.Accumulate("state", result ? 1 : 0);
            Response.Write(json);
            Response.End();
        }
    }
    private void DeleteItem(string key)
    {
        JsonObject json = new JsonObject();
        try
        {
            // Success needs exactly one affected row; a count of 0 (key not found) gives the plain
            // failure reply.
            bool result = this.bll.Delete(new string[1] { key }) == 1;
            if (result)
            {
                json.Accumulate("state", 1);
                json.Accumulate("data", "已删除该项!");
            }
            else
            {
                json.Accumulate("state", -1);
                json.Accumulate("data", "删除操作失败！");
            }
        }
        catch (Exception)
        {
            // Any exception from the delete gives state -1, with a message that points to linked
            // records as the likely cause.
            json.Accumulate("state", -1);
            json.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(json);
        Response.End();
    }
    private void DeleteList(string[] keys)
    {
        JsonObject json = new JsonObject();
        // Rejects only a completely empty field; otherwise every split piece is passed to Delete,
        // empty pieces included.
        if (keys.Length == 1 && keys[0] == string.Empty)
        {
            json.Accumulate("state", -1);
            json.Accumulate("data", "抱歉 无效的参数！");
        }
        else
        {
            try
            {
                int result = this.bll.Delete(keys);
                json.Accumulate("state", 1);
                // On success, data holds the row count returned by the business layer, not a
                // message text.
                json.Accumulate("data", result);
            }
            catch (Exception)
            {
                json.Accumulate("state", -1);
                json.Accumulate("data", "删除操作失败！是否存在关联信息！");
            }
        }
        Response.Write(json);
        Response.End();
    }
    /// <summary>
    /// Compares the client name with the four column constants, ignoring case, and returns the
    /// matching constant. Any other name gives null and adds no ordering, so only known column
    /// names reach the query.
    /// </summary>
    private static string OrderColumn(string sort)
    {
        string[] columns = new string[] { SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_id, SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_value, SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_sort, SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_cdate };
        foreach (string column in columns)
        {
            if (string.Equals(column, sort, StringComparison.OrdinalIgnoreCase))
            {
                return column;
            }
        }
        return null;
    }
    /// <summary>
    /// Page_Load passes rows as pagesize and page as pageindex, and PageingQuery takes them the
    /// other way round: rows=10, page=3 becomes PageInfo(10, 3) and then PageingQuery(3, 10, ...).
    /// </summary>
    protected void PageInfo(int pagesize, int pageindex)
    {
        JsonObject json = new JsonObject();
        int total = 0;
        MyQuery query = new MyQuery(new MyFrom(SOLLAZO_HuenYinZhuangKuang_DAL.TableName));
        query.AddColumn(SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_id);
        query.AddColumn(SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_value);
        query.AddColumn(SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_sort);
        query.AddColumn(SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_cdate);
        // Client ordering applies only when both fields are present and sort names a known column.
        // The flag is true only for the exact text "desc", so "DESC" passes false.
        if (Request["sort"] != null && Request["order"] != null)
        {
            string column = OrderColumn(Request["sort"].ToString());
            if (column != null)
            {
                query.AddOrder(column, Request["order"] == "desc");
            }
        }
        // Both tie-breakers are always appended after any client column, so rows with equal values
        // keep a fixed order, and the default listing is by sort number then index.
        query.AddOrder(SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_sort);
        query.AddOrder(SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_index);
        // The call fills total through the out parameter, and it is written next to the rows of
        // the current page.
        DataTable table = this.bll.PageingQuery(pageindex, pagesize, query, out total);
        json.Accumulate("total", total);
        JsonArray jsonArr = new JsonArray();
        // Each field is sent as text via ToString, so sort arrives as a string and cdate in the
        // server culture's date format.
        for (int i = 0; i < table.Rows.Count; i++)
        {
            DataRow row = table.Rows[i];
            JsonObject item = new JsonObject();
            item.Accumulate("id", row[SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_id].ToString());
            item.Accumulate("value", row[SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_value].ToString());
            item.Accumulate("sort", row[SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_sort].ToString());
            item.Accumulate("cdate", row[SOLLAZO_HuenYinZhuangKuang_DAL.hyzk_cdate].ToString());
            jsonArr.Add(item);
        }
        json.Accumulate("rows", jsonArr);
        Response.Write(json);
        Response.End();
    }
}
