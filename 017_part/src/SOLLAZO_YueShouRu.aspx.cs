/*
 * Runs the admin list kept through SOLLAZO_YueShouRu_BLL as a JSON-only endpoint. Page_Load first
 * applies the login check and the canshushezhi right, then takes the first matching action: save
 * for value with sort, a paged list for rows with page, otherwise a single or batch delete. Each
 * action writes one JSON object and ends the response, so a request never runs two actions.
 * Entries consist of id, text value, integer sort and change date, and the handlers share only the
 * bll field.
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
using Marriage_Model;
using Marriage_DAL;
using Marriage_DBUtility;
using Jayrock.Json;

public partial class marriage_admin_Paramter_SOLLAZO_YueShouRu : System.Web.UI.Page
{
    SOLLAZO_YueShouRu_BLL bll = new SOLLAZO_YueShouRu_BLL();
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        SOLLAZO_Authority_List AdminAuthority = new SOLLAZO_Authority_List();
        // Without the canshushezhi right the reply is a plain-text message and the request ends
        // before dispatch.
        if (AdminAuthority.NotContains(SOLLAZO_Config_BLL.canshushezhi)) {
            Response.Write("无效的权限"); 
            Response.End();
        }
        //保存/修改操作
        if (Request["value"] != null && Request["sort"] != null)
        {
            // Placed ahead of paging because PageInfo reads 'sort' as a column name; only a
            // request that also carries 'value' is a save.
            AddValue(Request["value"].ToString(), Convert.ToInt32( Request["sort"]));
            return;
        }
        if (Request["rows"] != null && Request["page"] != null)
        {
            // rows is passed as the page size and page as the page index, matching PageInfo's
            // parameter order.
            PageInfo(Convert.ToInt32(Request["rows"]), Convert.ToInt32(Request["page"]));
            return;
        }
        if (Request["deleteKey"] != null)
        {
            DeleteItem(Request["deleteKey"].ToString());
            return;
        } if (Request["deleteList"] != null)
        {
            // "a,b" splits into two keys; an empty field splits into one empty key, refused by
            // DeleteList.
            DeleteList(Request["DeleteList"].ToString().Split(','));
        }
    }

    /// <summary>
    /// Updates the entry whose id is in a non-empty 'key', or inserts a new entry when 'key' is
    /// absent or empty, replying {"state":1} on success and {"state":0} otherwise.
    /// </summary>
    private void AddValue(string Value, int Sort)
    {
        JsonObject jo = new JsonObject();
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {

            // 'key' must be Guid text for new Guid to succeed; other text throws FormatException.
            SOLLAZO_YueShouRu_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.ysr_sort = Sort;
            model.ysr_value = Value;
            model.ysr_cdate = DateTime.Now;
            bool bol = bll.Update(model);
            jo.Accumulate("state", bol ? 1 : 0);
            Response.Write(jo);
            Response.End();
        }
        else
        {
            SOLLAZO_YueShouRu_Model newmodel = new SOLLAZO_YueShouRu_Model();
             // New entries always receive a fresh Guid rather than a client-given id.
             newmodel.ysr_id = Guid. NewGuid() ;
             newmodel.ysr_sort = Sort;
             newmodel.ysr_value = Value;
             newmodel.ysr_cdate = DateTime.Now;
            bool bol = bll.Add(newmodel);
            jo.Accumulate("state", bol ? 1 : 0);
            Response.Write(jo);
            Response.End();
        }

    }

    /// <summary>
    /// 删除操作
    /// </summary>
    private void DeleteItem(string key)
    {
        JsonObject rv = new JsonObject();
        try
        {
            // Exactly one deleted row counts as success; any other count gives state -1.
            bool bol = bll.Delete(new string[] { key }) == 1 ? true : false;
            if (bol)
            {
                rv.Accumulate("state", 1);
                rv.Accumulate("data", "已删除该项!");
            }
            else
            {
                rv.Accumulate("state", -1);
                rv.Accumulate("data", "删除操作失败！");
            }
        }
        catch (Exception)
        {
            rv.Accumulate("state", -1);
            rv.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(rv);
        Response.End();

    }

    private void DeleteList(string[] keys)
    {
        JsonObject rv = new JsonObject(); ;
        // An empty deleteList becomes one empty string after Split, so it is refused before the
        // database is touched.
        if (keys.Length == 1 && keys[0] == string.Empty)
        {
            rv.Accumulate("state", -1);
            rv.Accumulate("data", "抱歉 无效的参数！");
        }
        else
        {
            try
            {
                // All keys go to the business layer in one call, and the count it returns is sent
                // back as data.
                int result = bll.Delete(keys);
                rv.Accumulate("state", 1);
                rv.Accumulate("data", result);
            }
            catch (Exception)
            {
                rv.Accumulate("state", -1);
                rv.Accumulate("data", "删除操作失败！是否存在关联信息！");
            }
        }
        Response.Write(rv);
        Response.End();
    }

    /// <summary>
    ///  得到分页数据
    /// </summary>
    /// <param name="pagesize">行数</param>
    /// <param name="pageindex">当前页</param>
    protected void PageInfo(int pagesize, int pageindex)
    {
        JsonObject rv = new JsonObject();
        int iCountRecord = 0;
        MyQuery qry = new MyQuery(new MyFrom(SOLLAZO_YueShouRu_DAL.TableName));
        qry.AddColumn(SOLLAZO_YueShouRu_DAL.ysr_id);
        qry.AddColumn(SOLLAZO_YueShouRu_DAL.ysr_value);
        qry.AddColumn(SOLLAZO_YueShouRu_DAL.ysr_sort);
        qry.AddColumn(SOLLAZO_YueShouRu_DAL.ysr_cdate);
        if (Request["sort"] != null && Request["order"] != null)
        {
            string sortColumn = Request["sort"].ToString();
            string[] allowedColumns = new string[] { SOLLAZO_YueShouRu_DAL.ysr_id, SOLLAZO_YueShouRu_DAL.ysr_value, SOLLAZO_YueShouRu_DAL.ysr_sort, SOLLAZO_YueShouRu_DAL.ysr_cdate };
            // Client sort names are honoured only when they exactly match one of the four selected
            // columns.
            if (Array.IndexOf(allowedColumns, sortColumn) >= 0)
            {
                // The flag is true only for an order of exactly "desc"; any other text, including
                // "DESC", gives false.
                qry.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
            }
        }
        // Added after any accepted client sort, so ysr_sort and ysr_index break ties or supply the
        // whole order.
        qry.AddOrder(SOLLAZO_YueShouRu_DAL.ysr_sort);
        qry.AddOrder(SOLLAZO_YueShouRu_DAL.ysr_index);
        // Takes page index first, then page size; the total number of matches comes back through
        // iCountRecord.
        DataTable dt = bll.PageingQuery(pageindex, pagesize, qry, out iCountRecord);
        rv.Accumulate("total", iCountRecord);
        JsonArray ja = new JsonArray();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow dr = dt.Rows[i];
            JsonObject jo = new JsonObject();
            // ToString turns a database null into an empty string and formats the date in the
            // server's culture.
            jo.Accumulate("id", dr[SOLLAZO_YueShouRu_DAL.ysr_id].ToString());
            jo.Accumulate("value", dr[SOLLAZO_YueShouRu_DAL.ysr_value].ToString());
            jo.Accumulate("sort", dr[SOLLAZO_YueShouRu_DAL.ysr_sort].ToString());
            jo.Accumulate("cdate", dr[SOLLAZO_YueShouRu_DAL.ysr_cdate].ToString());
            ja.Add(jo);
        }
        // Reply shape: {"total": n, "rows": [{"id","value","sort","cdate"}, ...]}.
        rv.Accumulate("rows", ja);
        Response.Write(rv);
        Response.End();
    }
}
