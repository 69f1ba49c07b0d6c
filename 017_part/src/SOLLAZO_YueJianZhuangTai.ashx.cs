/*
 * Returns JSON to an admin page that edits a table of lookup values, each stored with an id, a
 * text value, a sort number and a change date. Page_Load first needs a logged-in administrator
 * with the parameter-setting right. It then runs one action chosen by which request fields are
 * present: save (value and sort), page listing (rows and page), single delete (deleteKey) or batch
 * delete (deleteList). Each action writes one JsonObject and calls Response.End, which halts the
 * request. The single bll field performs all reads and writes.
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

public class marriage_admin_Paramter_SOLLAZO_YueJianZhuangTai : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// One business-layer object per page instance, used by every action below.
    /// </summary>
    SOLLAZO_YueJianZhuangTai_BLL bll = new SOLLAZO_YueJianZhuangTai_BLL();
    /// <summary>
    /// Hides the base member and returns the context profile cast to DefaultProfile.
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
    /// Actions are tried in order and the first match returns, so a save request that also carries
    /// paging fields is handled only as a save.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Called before any request field is read, ahead of the right check.
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authority = new SOLLAZO_Authority_List();
        // Without the right, a plain-text message is written and Response.End ends the request
        // before any dispatch.
        if (authority.NotContains(SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            Response.End();
        }
        if (Request["value"] != null && Request["sort"] != null)
        {
            // Convert.ToInt32 throws for a non-numeric sort, so no JSON reply is produced.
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
            // Field lookup ignores case, so the two spellings reach the same field. "x,y,z" gives
            // three keys; an empty value gives one empty key, which DeleteList rejects.
            string[] keys = Request["DeleteList"].ToString().Split(',');
            DeleteList(keys);
        }
    }
    /// <summary>
    /// The key field decides between edit and add; a non-empty key that is not a valid Guid makes
    /// the constructor throw before saving.
    /// </summary>
    private void AddValue(string Value, int Sort)
    {
        JsonObject json = new JsonObject();
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)//modify
        {
            SOLLAZO_YueJianZhuangTai_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.yjzt_sort = Sort;
            model.yjzt_value = Value;
            // Refreshed on each edit, so the date reflects the most recent change.
            model.yjzt_cdate = DateTime.Now;
            bool result = bll.Update(model);
            // Success is 1 and failure 0, unlike the -1 used by the delete replies.
            json.Accumulate("state", result ? 1 : 0);
            Response.Write(json);
            Response.End();
        }
        else//add
        {
            SOLLAZO_YueJianZhuangTai_Model model = new SOLLAZO_YueJianZhuangTai_Model();
            // The server always creates the id of a new row.
            model.yjzt_id = System.Guid.NewGuid(); ;
            model.yjzt_sort = Sort;
            model.yjzt_value = Value;
            model.yjzt_cdate = DateTime.Now;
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
            // Exactly one affected row counts as success; zero rows, as for an unknown key, gives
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
            // Every exception from Delete gives state -1, with a message that suggests related
            // records.
            json.Accumulate("state", -1);
            json.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(json);
        Response.End();
    }
    private void DeleteList(string[] keys)
    {
        JsonObject json = new JsonObject();
        // Only a fully empty field is refused; all other inputs pass every split piece, empty
        // pieces included.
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
                // On success, data is the count returned by Delete.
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
    /// Finds the column constant equal to the client name, ignoring case, and returns null when
    /// none match; a null adds no ordering, so only these four names can shape the query.
    /// </summary>
    private static string OrderColumn(string sort)
    {
        string[] columns = new string[] { SOLLAZO_YueJianZhuangTai_DAL.yjzt_id, SOLLAZO_YueJianZhuangTai_DAL.yjzt_value, SOLLAZO_YueJianZhuangTai_DAL.yjzt_sort, SOLLAZO_YueJianZhuangTai_DAL.yjzt_cdate };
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
    /// Page_Load passes rows as pagesize and page as pageindex, and PageingQuery receives them
    /// swapped: rows=15, page=2 yields PageingQuery(2, 15, ...).
    /// </summary>
    protected void PageInfo(int pagesize, int pageindex)
    {
        JsonObject json = new JsonObject();
        int total = 0;
        MyQuery query = new MyQuery(new MyFrom(SOLLAZO_YueJianZhuangTai_DAL.TableName));
        query.AddColumn(SOLLAZO_YueJianZhuangTai_DAL.yjzt_id);
        query.AddColumn(SOLLAZO_YueJianZhuangTai_DAL.yjzt_value);
        query.AddColumn(SOLLAZO_YueJianZhuangTai_DAL.yjzt_sort);
        query.AddColumn(SOLLAZO_YueJianZhuangTai_DAL.yjzt_cdate);
        // Requires both fields and a known column; the flag is true only for the exact string
        // "desc".
        if (Request["sort"] != null && Request["order"] != null)
        {
            string column = OrderColumn(Request["sort"].ToString());
            if (column != null)
            {
                query.AddOrder(column, Request["order"] == "desc");
            }
        }
        // Always appended after any client choice, so the sort number and then the index order the
        // rows and break ties.
        query.AddOrder(SOLLAZO_YueJianZhuangTai_DAL.yjzt_sort);
        query.AddOrder(SOLLAZO_YueJianZhuangTai_DAL.yjzt_index);
        // total is set through the out parameter and is written next to the current page's rows.
        DataTable table = this.bll.PageingQuery(pageindex, pagesize, query, out total);
        json.Accumulate("total", total);
        JsonArray jsonArr = new JsonArray();
        // Each column is converted with ToString, so sort becomes text and cdate uses the server
        // culture's date format.
        for (int i = 0; i < table.Rows.Count; i++)
        {
            DataRow row = table.Rows[i];
            JsonObject item = new JsonObject();
            item.Accumulate("id", row[SOLLAZO_YueJianZhuangTai_DAL.yjzt_id].ToString());
            item.Accumulate("value", row[SOLLAZO_YueJianZhuangTai_DAL.yjzt_value].ToString());
            item.Accumulate("sort", row[SOLLAZO_YueJianZhuangTai_DAL.yjzt_sort].ToString());
            item.Accumulate("cdate", row[SOLLAZO_YueJianZhuangTai_DAL.yjzt_cdate].ToString());
            jsonArr.Add(item);
        }
        json.Accumulate("rows", jsonArr);
        Response.Write(json);
        Response.End();
    }
}
