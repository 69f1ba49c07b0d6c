/*
 * Serves an admin grid as a set of JSON endpoints for one table of entries, each holding an id, a
 * text value, a sort number and a change date. Page_Load checks login and a permission, then picks
 * exactly one action from the request parameters: add or edit, paged listing, single delete or
 * batch delete. Each action writes one JSON object and ends the response, so no page markup
 * follows. All reads and writes go through the bll field, and paging builds a MyQuery that bll
 * runs.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Marriage_DBUtility;

using Jayrock.Json;


public partial class marriage_admin_Paramter_SOLLAZO_HueiYuanLeiXing : System.Web.UI.Page
{  
    /// <summary>
    /// Created with each page instance, so every request works with its own business-layer object.
    /// </summary>
    private Marriage_BLL.SOLLAZO_HueiYuanLeiXing_BLL bll = new Marriage_BLL.SOLLAZO_HueiYuanLeiXing_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        Marriage_BLL.SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        Marriage_BLL.SOLLAZO_Authority_List my = new Marriage_BLL.SOLLAZO_Authority_List();
        // Requires the canshushezhi right in the current user's authority list; without it the
        // caller gets a plain-text refusal instead of JSON.
        if (my.NotContains(Marriage_BLL.SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            // Response.End aborts the request here, so none of the actions below run after a
            // refusal.
            Response.End();
        }

        // Checked in this order, so a request carrying both value and sort is always a save, even
        // with rows and page present; a paging request may send sort for its column but must not
        // send value.
        if (Request["value"] != null && Request["sort"] != null)
        {
            // Convert.ToInt32 throws on a non-numeric sort such as "abc".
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
            // The ids arrive comma-separated, e.g. "a1,b2" becomes two keys.
            string[] keys = Request["DeleteList"].ToString().Split(',');
            DeleteList(keys);
        }
    }

    /// <summary>
    /// Saves one entry: a non-empty key parameter means edit the row with that Guid, otherwise a
    /// new row is inserted. Replies {"state":1} on success and 0 when bll reports failure.
    /// </summary>
    private void AddValue(string Value, int Sort)
    {
        JsonObject json = new JsonObject();
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            // The key must be in Guid format, or the Guid constructor throws FormatException.
            Marriage_Model.SOLLAZO_HueiYuanLeiXing_Model item_modify = bll.GetModel(new Guid(Request["key"].ToString()));
            item_modify.hylx_sort =Sort;
            item_modify.hylx_value = Value;
            // The date is reset on edit too, so cdate holds the time of the last save, not of
            // creation.
            item_modify.hylx_cdate = DateTime.Now;
            bool ret = bll.Update(item_modify);
            // Response.End stops execution, so an edit never falls through to the insert path
            // below.
            json.Accumulate("state", ret == true ? 1 : 0);
            Response.Write(json);
            Response.End();
            return;
        }

        Marriage_Model.SOLLAZO_HueiYuanLeiXing_Model item = new Marriage_Model.SOLLAZO_HueiYuanLeiXing_Model();
        // The id is generated here; the client never supplies it for a new row.
        item.hylx_id = Guid.NewGuid();
        item.hylx_sort = Sort;
        item.hylx_value = Value;
        item.hylx_cdate = DateTime.Now;

        bool rtn = bll.Add(item);
        json.Accumulate("state", rtn == true ? 1 : 0);
        Response.Write(json);
        Response.End();
    }

    /// <summary>
    /// Deletes one row by passing a one-element array to the batch Delete, and confirms with state
    /// 1 only when exactly one row was removed.
    /// </summary>
    private void DeleteItem(string key)
    {
        JsonObject json = new JsonObject();
        try
        {
            bool ret = bll.Delete(new string[] { key }) == 1 ? true : false;
            if (ret == true)
            {
                json.Accumulate("state", 1);
                json.Accumulate("data", "已删除该项!");
            }
            else
            {
                // A result other than 1, such as 0 for an unknown key, gives state -1.
                json.Accumulate("state", -1);
                json.Accumulate("data", "删除操作失败！");
            }
        }
        catch (System.Exception)
        {
            // An exception from Delete, for example when other data still refers to this row,
            // becomes state -1 with its own message instead of an error page.
            json.Accumulate("state", -1);
            json.Accumulate("data",   " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(json);
        Response.End();
    }

    /// <summary>
    /// Deletes every id in keys and reports the count that bll.Delete returns as data.
    /// </summary>
    private void DeleteList(string[] keys)
    {
        JsonObject json = new JsonObject();
        // Split on an empty parameter yields one empty string ("" becomes [""]), so this rejects a
        // request with no ids; "a1," still passes with an empty second key.
        if (keys.Length == 1 && keys[0] == string.Empty)
        {
            json.Accumulate("state", -1);
            json.Accumulate("data", "抱歉 无效的参数！");
        }
        else
        {
            try
            {
                int ret = bll.Delete(keys);
                json.Accumulate("state", 1);
                json.Accumulate("data", ret);
            }
            catch (System.Exception)
            {
                json.Accumulate("state", -1);
                json.Accumulate("data", "删除操作失败！是否存在关联信息！");
            }
        }
        Response.Write(json);
        Response.End();
    }

    /// <summary>
    /// Returns one page as {"total":n,"rows":[...]}. pagesize comes from rows and pageindex from
    /// page, and the two swap places when handed to PageingQuery.
    /// </summary>
    protected void PageInfo(int pagesize, int pageindex)
    {
        JsonObject josn = new JsonObject();

        int totalCount = 0;

        MyFrom ff = new MyFrom(Marriage_DAL.SOLLAZO_HueiYuanLeiXing_DAL.TableName);


        MyQuery myQuery = new MyQuery(ff);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_HueiYuanLeiXing_DAL.hylx_id);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_HueiYuanLeiXing_DAL.hylx_value);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_HueiYuanLeiXing_DAL.hylx_sort);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_HueiYuanLeiXing_DAL.hylx_cdate);
        // The requested column is used only when it passes IsColumnName, since it goes on to the
        // query as a column name.
        if (Request["sort"] != null && Request["order"] != null && IsColumnName(Request["sort"].ToString()))
        {
            // The grid's field names (id, value, sort, cdate) stand for the hylx_ columns.
            string sortColumn = System.Text.RegularExpressions.Regex.IsMatch(Request["sort"].ToString(), "^(id|value|sort|cdate)$") ? "hylx_" + Request["sort"] : Request["sort"].ToString();
            // Only the exact text "desc" passes true; any other order value, including "DESC",
            // passes false.
            myQuery.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
        }
        // These two orders always follow any requested one, so ties fall back to sort and then
        // index, and an unsorted request still gets a fixed order.
        myQuery.AddOrder(Marriage_DAL.SOLLAZO_HueiYuanLeiXing_DAL.hylx_sort );
        myQuery.AddOrder(Marriage_DAL.SOLLAZO_HueiYuanLeiXing_DAL.hylx_index);
        // totalCount is set by PageingQuery and sent as total.
        DataTable dataTable = bll.PageingQuery((int)pageindex, (int)pagesize, myQuery, out totalCount);

        josn.Accumulate("total", totalCount);

        JsonArray jsonArray = new JsonArray();
        // Each row becomes an object with the grid's short field names; every value, sort and
        // cdate included, is sent as a string from ToString.
        for (int i = 0; i < dataTable.Rows.Count; i++)
        {
            DataRow allData = dataTable.Rows[i];
            JsonObject jsonData = new JsonObject();
            jsonData.Accumulate("id", allData[Marriage_DAL.SOLLAZO_HueiYuanLeiXing_DAL.hylx_id].ToString());
            jsonData.Accumulate("value", allData[Marriage_DAL.SOLLAZO_HueiYuanLeiXing_DAL.hylx_value].ToString());
            jsonData.Accumulate("sort", allData[Marriage_DAL.SOLLAZO_HueiYuanLeiXing_DAL.hylx_sort].ToString());
            jsonData.Accumulate("cdate", allData[Marriage_DAL.SOLLAZO_HueiYuanLeiXing_DAL.hylx_cdate].ToString());
            jsonArray.Add(jsonData);
        }
        josn.Accumulate("rows", jsonArray);
        Response.Write(josn);
        Response.End();
    }

    /// <summary>
    /// Accepts only non-empty names made of letters, digits and underscores, e.g. "hylx_sort"
    /// passes while "sort desc" or "a;b" fail. char.IsLetterOrDigit also counts non-ASCII letters.
    /// </summary>
    private static bool IsColumnName(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return false;
        }
        foreach (char c in name)
        {
            if (!char.IsLetterOrDigit(c) && c != '_')
            {
                return false;
            }
        }
        return true;
    }
}
