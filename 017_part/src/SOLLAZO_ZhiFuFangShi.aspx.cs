/*
 * Exposes JSON actions for an admin grid over one table of entries, each with an id, text value,
 * sort number and change date. Page_Load checks the admin login and a permission, then dispatches
 * on request parameters to one of save, paged listing, single delete or batch delete. Each action
 * writes one JSON object and ends the response. Reads and writes go through the bll field; the
 * listing assembles a MyQuery that bll pages.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Marriage_DBUtility;

using Jayrock.Json;


public partial class marriage_admin_Paramter_SOLLAZO_ZhiFuFangShi : System.Web.UI.Page
{  
    /// <summary>
    /// A new business-layer object comes with each page instance, one per request.
    /// </summary>
    private Marriage_BLL.SOLLAZO_ZhiFuFangShi_BLL bll = new Marriage_BLL.SOLLAZO_ZhiFuFangShi_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        Marriage_BLL.SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        Marriage_BLL.SOLLAZO_Authority_List my = new Marriage_BLL.SOLLAZO_Authority_List();
        // Without the canshushezhi right the reply is a plain-text refusal instead of JSON.
        if (my.NotContains(Marriage_BLL.SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            // Response.End stops the request, so no action below runs for a refused caller.
            Response.End();
        }

        // Save is tested first, so value plus sort always means save; a listing that sorts by a
        // column must therefore never carry value.
        if (Request["value"] != null && Request["sort"] != null)
        {
            // Non-numeric sort text makes Convert.ToInt32 throw.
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
            // Comma-separated ids, e.g. "x,y" yields two keys.
            string[] keys = Request["DeleteList"].ToString().Split(',');
            DeleteList(keys);
        }
    }

    /// <summary>
    /// With a non-empty key it edits that row, otherwise it inserts; the reply is {"state":1} when
    /// bll succeeds and 0 when it does not.
    /// </summary>
    private void AddValue(string Value, int Sort)
    {
        JsonObject json = new JsonObject();
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            // key has to parse as a Guid or the constructor throws FormatException.
            Marriage_Model.SOLLAZO_ZhiFuFangShi_Model item_modify = bll.GetModel(new Guid(Request["key"].ToString()));
            item_modify.zffs_sort =Sort;
            item_modify.zffs_value = Value;
            // Saving an edit moves the date forward, so zffs_cdate shows the last save.
            item_modify.zffs_cdate = DateTime.Now;
            bool ret = bll.Update(item_modify);
            json.Accumulate("state", ret == true ? 1 : 0);
            Response.Write(json);
            // Ending the response keeps an edit from reaching the insert code.
            Response.End();
            return;
        }

        Marriage_Model.SOLLAZO_ZhiFuFangShi_Model item = new Marriage_Model.SOLLAZO_ZhiFuFangShi_Model();
        // New rows get a freshly generated Guid, never one from the request.
        item.zffs_id = Guid.NewGuid();
        item.zffs_sort = Sort;
        item.zffs_value = Value;
        item.zffs_cdate = DateTime.Now;

        bool rtn = bll.Add(item);
        json.Accumulate("state", rtn == true ? 1 : 0);
        Response.Write(json);
        Response.End();
    }

    /// <summary>
    /// Deletes one key via the batch Delete and reports success only when exactly one row is
    /// affected.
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
                // Any count other than 1, such as 0 for a missing key, becomes state -1.
                json.Accumulate("state", -1);
                json.Accumulate("data", "删除操作失败！");
            }
        }
        catch (System.Exception)
        {
            // If Delete throws, for instance because related data still refers to the row, the
            // client gets state -1 and its own message rather than an error page.
            json.Accumulate("state", -1);
            json.Accumulate("data",   " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(json);
        Response.End();
    }

    /// <summary>
    /// Deletes all given ids; on success data is the count bll.Delete returns.
    /// </summary>
    private void DeleteList(string[] keys)
    {
        JsonObject json = new JsonObject();
        // An empty parameter splits to [""], which is rejected here; "x," still passes with one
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
    /// Writes one page as {"total":n,"rows":[...]}, with pagesize from rows and pageindex from
    /// page, swapped into PageingQuery's order.
    /// </summary>
    protected void PageInfo(int pagesize, int pageindex)
    {
        JsonObject josn = new JsonObject();

        int totalCount = 0;

        MyFrom ff = new MyFrom(Marriage_DAL.SOLLAZO_ZhiFuFangShi_DAL.TableName);


        MyQuery myQuery = new MyQuery(ff);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_ZhiFuFangShi_DAL.zffs_id);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_ZhiFuFangShi_DAL.zffs_value);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_ZhiFuFangShi_DAL.zffs_sort);
        myQuery.AddColumn(Marriage_DAL.SOLLAZO_ZhiFuFangShi_DAL.zffs_cdate);
        // Because the name is used as a column in the query, it must pass IsColumnName.
        if (Request["sort"] != null && Request["order"] != null && IsColumnName(Request["sort"].ToString()))
        {
            // The grid's field names (id, value, sort, cdate) stand for the zffs_ columns.
            string sortColumn = System.Text.RegularExpressions.Regex.IsMatch(Request["sort"].ToString(), "^(id|value|sort|cdate)$") ? "zffs_" + Request["sort"] : Request["sort"].ToString();
            // true only when order is exactly "desc"; every other value sorts the other way.
            myQuery.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
        }
        // Always appended, so rows with equal requested keys fall back to zffs_sort and then
        // zffs_index.
        myQuery.AddOrder(Marriage_DAL.SOLLAZO_ZhiFuFangShi_DAL.zffs_sort );
        myQuery.AddOrder(Marriage_DAL.SOLLAZO_ZhiFuFangShi_DAL.zffs_index);
        // totalCount is filled by PageingQuery and returned to the grid as total.
        DataTable dataTable = bll.PageingQuery((int)pageindex, (int)pagesize, myQuery, out totalCount);

        josn.Accumulate("total", totalCount);

        JsonArray jsonArray = new JsonArray();
        // All values are converted with ToString, so numbers and dates are sent as text.
        for (int i = 0; i < dataTable.Rows.Count; i++)
        {
            DataRow allData = dataTable.Rows[i];
            JsonObject jsonData = new JsonObject();
            jsonData.Accumulate("id", allData[Marriage_DAL.SOLLAZO_ZhiFuFangShi_DAL.zffs_id].ToString());
            jsonData.Accumulate("value", allData[Marriage_DAL.SOLLAZO_ZhiFuFangShi_DAL.zffs_value].ToString());
            jsonData.Accumulate("sort", allData[Marriage_DAL.SOLLAZO_ZhiFuFangShi_DAL.zffs_sort].ToString());
            jsonData.Accumulate("cdate", allData[Marriage_DAL.SOLLAZO_ZhiFuFangShi_DAL.zffs_cdate].ToString());
            jsonArray.Add(jsonData);
        }
        josn.Accumulate("rows", jsonArray);
        Response.Write(josn);
        Response.End();
    }

    /// <summary>
    /// Requires a non-empty name of letters, digits or underscores only: "zffs_id" passes, "id,1"
    /// and "a b" fail. char.IsLetterOrDigit admits non-ASCII letters as well.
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
