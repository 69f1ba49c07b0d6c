/*
 * Answers an admin grid's AJAX calls with JSON for one table whose entries carry an id, a text
 * value, a sort number and a change date. Page_Load first demands a logged-in admin with a
 * permission, then runs exactly one action chosen by which request parameters are present: save,
 * page listing, single delete or batch delete. Every action ends the response after writing its
 * JSON. Data access goes through the bll field, and listing builds a MyQuery for it to run.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Marriage_DBUtility;

using Jayrock.Json;


public partial class marriage_admin_Paramter_SOLLAZO_TiXing : System.Web.UI.Page
{  
    /// <summary>
    /// One instance per page object, and a new page object serves each request.
    /// </summary>
    private Marriage_BLL.SOLLAZO_TiXing_BLL bll = new Marriage_BLL.SOLLAZO_TiXing_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        Marriage_BLL.SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        Marriage_BLL.SOLLAZO_Authority_List my = new Marriage_BLL.SOLLAZO_Authority_List();
        // Callers lacking canshushezhi get plain text, not JSON, so the grid sees no state field.
        if (my.NotContains(Marriage_BLL.SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            // Response.End throws to end the request, so execution never reaches the dispatch
            // below.
            Response.End();
        }

        // The first matching test wins: value plus sort means save, so list requests must omit
        // value even when they send sort as the grid column.
        if (Request["value"] != null && Request["sort"] != null)
        {
            // A sort that is not a whole number makes Convert.ToInt32 throw.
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
            // Example: "k1,k2,k3" gives three ids.
            string[] keys = Request["DeleteList"].ToString().Split(',');
            DeleteList(keys);
        }
    }

    /// <summary>
    /// Inserts a new entry, or edits one when a non-empty key is sent; either way the reply is
    /// state 1 when bll succeeds and 0 otherwise.
    /// </summary>
    private void AddValue(string Value, int Sort)
    {
        JsonObject json = new JsonObject();
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            // new Guid throws FormatException when key is not a Guid string.
            Marriage_Model.SOLLAZO_TiXing_Model item_modify = bll.GetModel(new Guid(Request["key"].ToString()));
            item_modify.tx_sort =Sort;
            item_modify.tx_value = Value;
            // Edits overwrite the date as well, so tx_cdate records the last change.
            item_modify.tx_cdate = DateTime.Now;
            bool ret = bll.Update(item_modify);
            json.Accumulate("state", ret == true ? 1 : 0);
            Response.Write(json);
            // Ending here keeps an edit from also creating a new row below.
            Response.End();
            return;
        }

        Marriage_Model.SOLLAZO_TiXing_Model item = new Marriage_Model.SOLLAZO_TiXing_Model();
        // A fresh Guid is made for each insert.
        item.tx_id = Guid.NewGuid();
        item.tx_sort = Sort;
        item.tx_value = Value;
        item.tx_cdate = DateTime.Now;

        bool rtn = bll.Add(item);
        json.Accumulate("state", rtn == true ? 1 : 0);
        Response.Write(json);
        Response.End();
    }

    /// <summary>
    /// Removes a single row through the array-based Delete; success means exactly one row affected.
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
                // Any other count, e.g. 0 when the key matches nothing, reports state -1.
                json.Accumulate("state", -1);
                json.Accumulate("data", "删除操作失败！");
            }
        }
        catch (System.Exception)
        {
            // Exceptions from Delete, such as when linked data blocks removal, are turned into
            // state -1 with a separate message.
            json.Accumulate("state", -1);
            json.Accumulate("data",   " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(json);
        Response.End();
    }

    /// <summary>
    /// Removes all listed ids; on success data holds the number returned by bll.Delete.
    /// </summary>
    private void DeleteList(string[] keys)
    {
        JsonObject json = new JsonObject();
        // An empty deleteList splits into a single empty string, e.g. "" gives [""], and is
        // rejected; a trailing comma as in "k1," is not caught.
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
    /// Builds the paged listing {"total":n,"rows":[...]}. Its parameters arrive as (rows, page) but
    /// go to PageingQuery as (pageindex, pagesize).
    /// </summary>
    protected void PageInfo(int pagesize, int pageindex)
    {
        JsonObject josn = new JsonObject();

        int totalCount = 0;

        MyFrom ff = new MyFrom(Marriage_DAL.SOLLAZO_TiXing_DAL.TableName);


        MyQuery myQuery = new MyQuery(ff);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_TiXing_DAL.tx_id);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_TiXing_DAL.tx_value);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_TiXing_DAL.tx_sort);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_TiXing_DAL.tx_cdate);
        // The sort name reaches the query as a column name, so it must pass IsColumnName first.
        if (Request["sort"] != null && Request["order"] != null && IsColumnName(Request["sort"].ToString()))
        {
            // The grid's field names (id, value, sort, cdate) stand for the tx_ columns.
            string sortColumn = System.Text.RegularExpressions.Regex.IsMatch(Request["sort"].ToString(), "^(id|value|sort|cdate)$") ? "tx_" + Request["sort"] : Request["sort"].ToString();
            // Descending only for the exact string "desc"; "DESC" or "asc" give false.
            myQuery.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
        }
        // Appended after any requested order so equal keys fall back to tx_sort and then tx_index.
        myQuery.AddOrder(Marriage_DAL.SOLLAZO_TiXing_DAL.tx_sort );
        myQuery.AddOrder(Marriage_DAL.SOLLAZO_TiXing_DAL.tx_index);
        // totalCount comes back through the out parameter and becomes total.
        DataTable dataTable = bll.PageingQuery((int)pageindex, (int)pagesize, myQuery, out totalCount);

        josn.Accumulate("total", totalCount);

        JsonArray jsonArray = new JsonArray();
        // Every field is turned into a string, so sort and cdate reach the client as text.
        for (int i = 0; i < dataTable.Rows.Count; i++)
        {
            DataRow allData = dataTable.Rows[i];
            JsonObject jsonData = new JsonObject();
            jsonData.Accumulate("id", allData[Marriage_DAL.SOLLAZO_TiXing_DAL.tx_id].ToString());
            jsonData.Accumulate("value", allData[Marriage_DAL.SOLLAZO_TiXing_DAL.tx_value].ToString());
            jsonData.Accumulate("sort", allData[Marriage_DAL.SOLLAZO_TiXing_DAL.tx_sort].ToString());
            jsonData.Accumulate("cdate", allData[Marriage_DAL.SOLLAZO_TiXing_DAL.tx_cdate].ToString());
            jsonArray.Add(jsonData);
        }
        josn.Accumulate("rows", jsonArray);
        Response.Write(josn);
        Response.End();
    }

    /// <summary>
    /// True only for a non-empty name of letters, digits and underscores: "tx_value" passes, "tx
    /// value" and "x--" fail. Non-ASCII letters pass too.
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
