/*
 * Handles the AJAX requests of an admin grid for one table of id, text value, sort number and
 * change date. Page_Load verifies the admin login and a permission, then runs one action chosen by
 * the request's parameters: save, paged listing, single delete or batch delete. Each action emits
 * one JSON object and ends the response. Persistence goes through the bll field; listing builds a
 * MyQuery that bll pages.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Marriage_DBUtility;

using Jayrock.Json;


public partial class marriage_admin_Paramter_SOLLAZO_ZhiYe : System.Web.UI.Page
{  
    /// <summary>
    /// A business-layer object is made per page instance, so per request.
    /// </summary>
    private Marriage_BLL.SOLLAZO_ZhiYe_BLL bll = new Marriage_BLL.SOLLAZO_ZhiYe_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        Marriage_BLL.SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        Marriage_BLL.SOLLAZO_Authority_List my = new Marriage_BLL.SOLLAZO_Authority_List();
        // Users without canshushezhi receive plain text instead of JSON.
        if (my.NotContains(Marriage_BLL.SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            // The request ends here; the dispatch below is skipped.
            Response.End();
        }

        // Order matters: value with sort always saves, so a sorted listing request has to leave
        // value out.
        if (Request["value"] != null && Request["sort"] != null)
        {
            // Convert.ToInt32 throws if sort is not an integer.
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
            // e.g. "id1,id2" splits into two keys.
            string[] keys = Request["DeleteList"].ToString().Split(',');
            DeleteList(keys);
        }
    }

    /// <summary>
    /// Edits the row named by a non-empty key, or inserts a new one; the reply's state is 1 on
    /// success and 0 otherwise.
    /// </summary>
    private void AddValue(string Value, int Sort)
    {
        JsonObject json = new JsonObject();
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            // key must be a valid Guid string or FormatException is thrown.
            Marriage_Model.SOLLAZO_ZhiYe_Model item_modify = bll.GetModel(new Guid(Request["key"].ToString()));
            item_modify.zy_sort =Sort;
            item_modify.zy_value = Value;
            // Edits refresh the date, so zy_cdate reflects the most recent save.
            item_modify.zy_cdate = DateTime.Now;
            bool ret = bll.Update(item_modify);
            json.Accumulate("state", ret == true ? 1 : 0);
            Response.Write(json);
            // Ending here stops an edit from running the insert below.
            Response.End();
            return;
        }

        Marriage_Model.SOLLAZO_ZhiYe_Model item = new Marriage_Model.SOLLAZO_ZhiYe_Model();
        // Each insert gets a new Guid generated on the server.
        item.zy_id = Guid.NewGuid();
        item.zy_sort = Sort;
        item.zy_value = Value;
        item.zy_cdate = DateTime.Now;

        bool rtn = bll.Add(item);
        json.Accumulate("state", rtn == true ? 1 : 0);
        Response.Write(json);
        Response.End();
    }

    /// <summary>
    /// Deletes one key through the array form of Delete; state 1 only if exactly one row went.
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
                // Other counts, like 0 for an unknown key, give state -1.
                json.Accumulate("state", -1);
                json.Accumulate("data", "删除操作失败！");
            }
        }
        catch (System.Exception)
        {
            // A thrown exception, for example from rows that still depend on this one, is reported
            // as state -1 with its own message.
            json.Accumulate("state", -1);
            json.Accumulate("data",   " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(json);
        Response.End();
    }

    /// <summary>
    /// Deletes all listed ids and returns bll.Delete's count as data.
    /// </summary>
    private void DeleteList(string[] keys)
    {
        JsonObject json = new JsonObject();
        // An empty list parameter splits into [""] and is refused; "id1," is let through with an
        // empty key.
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
    /// Returns {"total":n,"rows":[...]} for one page; rows sets pagesize and page sets pageindex,
    /// passed to PageingQuery in reverse order.
    /// </summary>
    protected void PageInfo(int pagesize, int pageindex)
    {
        JsonObject josn = new JsonObject();

        int totalCount = 0;

        MyFrom ff = new MyFrom(Marriage_DAL.SOLLAZO_ZhiYe_DAL.TableName);


        MyQuery myQuery = new MyQuery(ff);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_ZhiYe_DAL.zy_id);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_ZhiYe_DAL.zy_value);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_ZhiYe_DAL.zy_sort);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_ZhiYe_DAL.zy_cdate);
        // The name becomes a query column, so IsColumnName must accept it first.
        if (Request["sort"] != null && Request["order"] != null && IsColumnName(Request["sort"].ToString()))
        {
            // The grid's field names (id, value, sort, cdate) stand for the zy_ columns.
            string sortColumn = System.Text.RegularExpressions.Regex.IsMatch(Request["sort"].ToString(), "^(id|value|sort|cdate)$") ? "zy_" + Request["sort"] : Request["sort"].ToString();
            // Only "desc" exactly gives true.
            myQuery.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
        }
        // Fallback orders: zy_sort, then zy_index, after any requested column.
        myQuery.AddOrder(Marriage_DAL.SOLLAZO_ZhiYe_DAL.zy_sort );
        myQuery.AddOrder(Marriage_DAL.SOLLAZO_ZhiYe_DAL.zy_index);
        // PageingQuery fills totalCount, which is sent as total.
        DataTable dataTable = bll.PageingQuery((int)pageindex, (int)pagesize, myQuery, out totalCount);

        josn.Accumulate("total", totalCount);

        JsonArray jsonArray = new JsonArray();
        // Every value is sent as a string, including sort and cdate.
        for (int i = 0; i < dataTable.Rows.Count; i++)
        {
            DataRow allData = dataTable.Rows[i];
            JsonObject jsonData = new JsonObject();
            jsonData.Accumulate("id", allData[Marriage_DAL.SOLLAZO_ZhiYe_DAL.zy_id].ToString());
            jsonData.Accumulate("value", allData[Marriage_DAL.SOLLAZO_ZhiYe_DAL.zy_value].ToString());
            jsonData.Accumulate("sort", allData[Marriage_DAL.SOLLAZO_ZhiYe_DAL.zy_sort].ToString());
            jsonData.Accumulate("cdate", allData[Marriage_DAL.SOLLAZO_ZhiYe_DAL.zy_cdate].ToString());
            jsonArray.Add(jsonData);
        }
        josn.Accumulate("rows", jsonArray);
        Response.Write(josn);
        Response.End();
    }

    /// <summary>
    /// Non-empty names of letters, digits and underscores only: "zy_sort" passes, "zy-sort" fails;
    /// non-ASCII letters pass too.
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
