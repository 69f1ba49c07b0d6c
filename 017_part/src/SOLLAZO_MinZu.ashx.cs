/*
 * Handles JSON requests from an admin page that keeps a table of lookup entries, each with an id,
 * a text value, a sort number and a change date. Page_Load needs a logged-in administrator holding
 * the parameter-setting right, then dispatches on request fields to save, paged listing, single
 * delete or batch delete. Every action builds a JsonObject, writes it and calls Response.End,
 * which stops the request there. The one bll field carries all database calls.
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

public class marriage_admin_Paramter_SOLLAZO_MinZu : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Business-layer object created with the page and shared by every action below.
    /// </summary>
    SOLLAZO_MinZu_BLL bll = new SOLLAZO_MinZu_BLL();
    /// <summary>
    /// Hides the base member, exposing the context profile cast to DefaultProfile.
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
    /// The first matching field set decides the action, in the order written: save, list, single
    /// delete, batch delete.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Runs before any request field is used, ahead of the right check.
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authority = new SOLLAZO_Authority_List();
        // A missing right writes a plain-text message, and Response.End prevents any action from
        // running.
        if (authority.NotContains(SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            Response.End();
        }
        if (Request["value"] != null && Request["sort"] != null)
        {
            // A non-numeric sort makes Convert.ToInt32 throw, so no JSON reply is written.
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
            // Field lookup ignores case, so this reads the field checked above. An empty value
            // splits into one empty key, which DeleteList turns into an error reply.
            string[] keys = Request["DeleteList"].ToString().Split(',');
            DeleteList(keys);
        }
    }
    /// <summary>
    /// A non-empty key selects edit and must be a valid Guid text, or the constructor throws;
    /// otherwise a new row is added.
    /// </summary>
    private void AddValue(string Value, int Sort)
    {
        JsonObject json = new JsonObject();
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)//modify
        {
            SOLLAZO_MinZu_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.mz_sort = Sort;
            model.mz_value = Value;
            // Every edit moves the date to now, so it marks the last change.
            model.mz_cdate = DateTime.Now;
            bool result = bll.Update(model);
            // state is 1 or 0 here, whereas the delete replies use -1 for failure.
            json.Accumulate("state", result ? 1 : 0);
            Response.Write(json);
            Response.End();
        }
        else//add
        {
            SOLLAZO_MinZu_Model model = new SOLLAZO_MinZu_Model();
            // New ids are always created on the server.
            model.mz_id = System.Guid.NewGuid(); ;
            model.mz_sort = Sort;
            model.mz_value = Value;
            model.mz_cdate = DateTime.Now;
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
            // Only a count of exactly one counts as deleted; zero, as for an unknown key, gives
            // the failure reply.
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
            // Any exception becomes state -1, with a message suggesting that related records may
            // be the cause.
            json.Accumulate("state", -1);
            json.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(json);
        Response.End();
    }
    private void DeleteList(string[] keys)
    {
        JsonObject json = new JsonObject();
        // Catches only the all-empty field; in any other case all pieces, empty ones too, go to
        // Delete.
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
                // data carries the returned row count on success.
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
    /// Returns the column constant that equals the client name when case is ignored, or null for
    /// any other name, so unknown names add no ordering and never reach the query as given.
    /// </summary>
    private static string OrderColumn(string sort)
    {
        string[] columns = new string[] { SOLLAZO_MinZu_DAL.mz_id, SOLLAZO_MinZu_DAL.mz_value, SOLLAZO_MinZu_DAL.mz_sort, SOLLAZO_MinZu_DAL.mz_cdate };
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
    /// rows becomes pagesize and page becomes pageindex, and the pair is swapped for PageingQuery:
    /// rows=20, page=1 calls PageingQuery(1, 20, ...).
    /// </summary>
    protected void PageInfo(int pagesize, int pageindex)
    {
        JsonObject json = new JsonObject();
        int total = 0;
        MyQuery query = new MyQuery(new MyFrom(SOLLAZO_MinZu_DAL.TableName));
        query.AddColumn(SOLLAZO_MinZu_DAL.mz_id);
        query.AddColumn(SOLLAZO_MinZu_DAL.mz_value);
        query.AddColumn(SOLLAZO_MinZu_DAL.mz_sort);
        query.AddColumn(SOLLAZO_MinZu_DAL.mz_cdate);
        // Needs both fields plus a known column; only the exact text "desc" sets the flag to true.
        if (Request["sort"] != null && Request["order"] != null)
        {
            string column = OrderColumn(Request["sort"].ToString());
            if (column != null)
            {
                query.AddOrder(column, Request["order"] == "desc");
            }
        }
        // The sort number and index are added last on every call, so they order the rows when no
        // client column is given and break ties when one is.
        query.AddOrder(SOLLAZO_MinZu_DAL.mz_sort);
        query.AddOrder(SOLLAZO_MinZu_DAL.mz_index);
        // total comes back through the out parameter and is written beside the page rows.
        DataTable table = this.bll.PageingQuery(pageindex, pagesize, query, out total);
        json.Accumulate("total", total);
        JsonArray jsonArr = new JsonArray();
        // Values go out as strings via ToString, so cdate follows the server culture's date
        // format.
        for (int i = 0; i < table.Rows.Count; i++)
        {
            DataRow row = table.Rows[i];
            JsonObject item = new JsonObject();
            item.Accumulate("id", row[SOLLAZO_MinZu_DAL.mz_id].ToString());
            item.Accumulate("value", row[SOLLAZO_MinZu_DAL.mz_value].ToString());
            item.Accumulate("sort", row[SOLLAZO_MinZu_DAL.mz_sort].ToString());
            item.Accumulate("cdate", row[SOLLAZO_MinZu_DAL.mz_cdate].ToString());
            jsonArr.Add(item);
        }
        json.Accumulate("rows", jsonArr);
        Response.Write(json);
        Response.End();
    }
}
