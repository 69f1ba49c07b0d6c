/*
 * Serves JSON to an admin page that maintains a table of lookup entries, each with an id, a text
 * value, a sort number and a change date. Page_Load needs a logged-in administrator holding the
 * parameter-setting right. It then selects a single action from the request fields: save (value
 * and sort), paged listing (rows and page), single delete (deleteKey) or batch delete
 * (deleteList). Each action writes one JsonObject and ends the request with Response.End, so no
 * later code runs. Database access goes only through the bll field.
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

public class marriage_admin_Paramter_SOLLAZO_ZhuFangQingKuang : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Business-layer object shared by the save, delete and paging actions of this page instance.
    /// </summary>
    SOLLAZO_ZhuFangQingKuang_BLL bll = new SOLLAZO_ZhuFangQingKuang_BLL();
    /// <summary>
    /// Hides the inherited member with the context profile cast to DefaultProfile.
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
    /// The first matching field set wins, checked in the order save, list, single delete, batch
    /// delete.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Runs before any request field is touched, ahead of the right check.
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authority = new SOLLAZO_Authority_List();
        // A missing right writes a plain-text message, and Response.End keeps all actions from
        // running.
        if (authority.NotContains(SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            Response.End();
        }
        if (Request["value"] != null && Request["sort"] != null)
        {
            // A non-numeric sort makes Convert.ToInt32 throw instead of producing a JSON reply.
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
            // Field names are matched without regard to case, so this reads the field tested
            // above. An empty value splits into a single empty key, which DeleteList answers with
            // an error.
            string[] keys = Request["DeleteList"].ToString().Split(',');
            DeleteList(keys);
        }
    }
    /// <summary>
    /// An empty or absent key adds a new row; any other key must parse as a Guid, or the Guid
    /// constructor throws before saving.
    /// </summary>
    private void AddValue(string Value, int Sort)
    {
        JsonObject json = new JsonObject();
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)//modify
        {
            SOLLAZO_ZhuFangQingKuang_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.zfqk_sort = Sort;
            model.zfqk_value = Value;
            // Set again on each edit, so the date records the last change.
            model.zfqk_cdate = DateTime.Now;
            bool result = bll.Update(model);
            // 1 on success, 0 on failure; the delete replies use -1 for failure instead.
            json.Accumulate("state", result ? 1 : 0);
            Response.Write(json);
            Response.End();
        }
        else//add
        {
            SOLLAZO_ZhuFangQingKuang_Model model = new SOLLAZO_ZhuFangQingKuang_Model();
            // The id of a new row always comes from the server.
            model.zfqk_id = System.Guid.NewGuid(); ;
            model.zfqk_sort = Sort;
            model.zfqk_value = Value;
            model.zfqk_cdate = DateTime.Now;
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
            // Success requires exactly one deleted row; zero, as for an unknown key, gives the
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
            // Any exception gives state -1, with a message pointing to linked records as a
            // possible cause.
            json.Accumulate("state", -1);
            json.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(json);
        Response.End();
    }
    private void DeleteList(string[] keys)
    {
        JsonObject json = new JsonObject();
        // Refuses only the fully empty field; in other cases every split piece goes to Delete,
        // empty ones included.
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
                // data holds the deleted-row count reported by the business layer.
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
    /// Returns the column constant that matches the client name, ignoring case, or null for
    /// anything else. Null adds no ordering, so only these column names reach the query.
    /// </summary>
    private static string OrderColumn(string sort)
    {
        string[] columns = new string[] { SOLLAZO_ZhuFangQingKuang_DAL.zfqk_id, SOLLAZO_ZhuFangQingKuang_DAL.zfqk_value, SOLLAZO_ZhuFangQingKuang_DAL.zfqk_sort, SOLLAZO_ZhuFangQingKuang_DAL.zfqk_cdate };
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
    /// rows arrives as pagesize and page as pageindex, then PageingQuery takes the page first:
    /// rows=10, page=4 runs PageingQuery(4, 10, ...).
    /// </summary>
    protected void PageInfo(int pagesize, int pageindex)
    {
        JsonObject json = new JsonObject();
        int total = 0;
        MyQuery query = new MyQuery(new MyFrom(SOLLAZO_ZhuFangQingKuang_DAL.TableName));
        query.AddColumn(SOLLAZO_ZhuFangQingKuang_DAL.zfqk_id);
        query.AddColumn(SOLLAZO_ZhuFangQingKuang_DAL.zfqk_value);
        query.AddColumn(SOLLAZO_ZhuFangQingKuang_DAL.zfqk_sort);
        query.AddColumn(SOLLAZO_ZhuFangQingKuang_DAL.zfqk_cdate);
        // Applied only with both fields and a known column; the flag is true only for the exact
        // text "desc".
        if (Request["sort"] != null && Request["order"] != null)
        {
            string column = OrderColumn(Request["sort"].ToString());
            if (column != null)
            {
                query.AddOrder(column, Request["order"] == "desc");
            }
        }
        // Both keys are added on every call, giving a fixed order by sort number then index, used
        // alone or after a client column.
        query.AddOrder(SOLLAZO_ZhuFangQingKuang_DAL.zfqk_sort);
        query.AddOrder(SOLLAZO_ZhuFangQingKuang_DAL.zfqk_index);
        // The out parameter supplies total, which is written beside the page rows.
        DataTable table = this.bll.PageingQuery(pageindex, pagesize, query, out total);
        json.Accumulate("total", total);
        JsonArray jsonArr = new JsonArray();
        // All four values are sent as ToString text, so cdate appears in the server culture's date
        // format.
        for (int i = 0; i < table.Rows.Count; i++)
        {
            DataRow row = table.Rows[i];
            JsonObject item = new JsonObject();
            item.Accumulate("id", row[SOLLAZO_ZhuFangQingKuang_DAL.zfqk_id].ToString());
            item.Accumulate("value", row[SOLLAZO_ZhuFangQingKuang_DAL.zfqk_value].ToString());
            item.Accumulate("sort", row[SOLLAZO_ZhuFangQingKuang_DAL.zfqk_sort].ToString());
            item.Accumulate("cdate", row[SOLLAZO_ZhuFangQingKuang_DAL.zfqk_cdate].ToString());
            jsonArr.Add(item);
        }
        json.Accumulate("rows", jsonArr);
        Response.Write(json);
        Response.End();
    }
}
