/*
 * Serves one admin lookup list, held through SOLLAZO_XueLi_BLL, as a JSON endpoint with no markup
 * output of its own. Page_Load checks the login and the canshushezhi right, then picks one action
 * from the request fields: save (value with sort), paged listing (rows with page), single delete
 * (deleteKey) or batch delete (deleteList). Each handler writes a single JSON object and calls
 * Response.End, so only the first matching action runs per request. The handlers share only the
 * page's bll field.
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

public partial class marriage_admin_Paramter_SOLLAZO_XueLi : System.Web.UI.Page
{
    SOLLAZO_XueLi_BLL bll = new SOLLAZO_XueLi_BLL();
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        SOLLAZO_Authority_List AdminAuthority = new SOLLAZO_Authority_List();
        // Without the canshushezhi right the request stops here with a plain-text message, and no
        // JSON handler is reached.
        if (AdminAuthority.NotContains(SOLLAZO_Config_BLL.canshushezhi)) {
            Response.Write("无效的权限"); 
            Response.End();
        }
        //保存/修改操作
        if (Request["value"] != null && Request["sort"] != null)
        {
            // Checked before paging because PageInfo also reads 'sort', as a column name; a
            // request counts as a save only when 'value' is present as well.
            AddValue(Request["value"].ToString(), Convert.ToInt32( Request["sort"]));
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
        } if (Request["deleteList"] != null)
        {
            // Split turns "a,b" into two keys and an empty field into one empty key, which
            // DeleteList refuses.
            DeleteList(Request["DeleteList"].ToString().Split(','));
        }
    }

    /// <summary>
    /// Updates the entry named by a non-empty 'key', otherwise inserts a new one, and answers
    /// {"state":1} on success or {"state":0} when the business layer returns false.
    /// </summary>
    private void AddValue(string Value, int Sort)
    {
        JsonObject jo = new JsonObject();
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {

            // The key must be Guid text, because new Guid throws FormatException on anything else.
            SOLLAZO_XueLi_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.xl_sort = Sort;
            model.xl_value = Value;
            model.xl_cdate = DateTime.Now;
            bool bol = bll.Update(model);
            jo.Accumulate("state", bol ? 1 : 0);
            Response.Write(jo);
            Response.End();
        }
        else
        {
            SOLLAZO_XueLi_Model newmodel = new SOLLAZO_XueLi_Model();
             newmodel.xl_id = Guid. NewGuid() ;
             newmodel.xl_sort = Sort;
             newmodel.xl_value = Value;
             newmodel.xl_cdate = DateTime.Now;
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
            // Only a delete count of exactly 1 counts as success; any other count is reported as
            // state -1.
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
        // An empty deleteList splits into one empty string, so that case is refused before any
        // database call.
        if (keys.Length == 1 && keys[0] == string.Empty)
        {
            rv.Accumulate("state", -1);
            rv.Accumulate("data", "抱歉 无效的参数！");
        }
        else
        {
            try
            {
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
        MyQuery qry = new MyQuery(new MyFrom(SOLLAZO_XueLi_DAL.TableName));
        qry.AddColumn(SOLLAZO_XueLi_DAL.xl_id);
        qry.AddColumn(SOLLAZO_XueLi_DAL.xl_value);
        qry.AddColumn(SOLLAZO_XueLi_DAL.xl_sort);
        qry.AddColumn(SOLLAZO_XueLi_DAL.xl_cdate);
        if (Request["sort"] != null && Request["order"] != null)
        {
            string sortColumn = Request["sort"].ToString();
            string[] allowedColumns = new string[] { SOLLAZO_XueLi_DAL.xl_id, SOLLAZO_XueLi_DAL.xl_value, SOLLAZO_XueLi_DAL.xl_sort, SOLLAZO_XueLi_DAL.xl_cdate };
            // The requested sort name is used only when it exactly matches one of the four
            // selected columns; anything else leaves just the default order.
            if (Array.IndexOf(allowedColumns, sortColumn) >= 0)
            {
                qry.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
            }
        }
        // Added after any client sort, so xl_sort and xl_index act as tie-breakers, or as the
        // whole order when no valid sort was given.
        qry.AddOrder(SOLLAZO_XueLi_DAL.xl_sort);
        qry.AddOrder(SOLLAZO_XueLi_DAL.xl_index);
        // Takes the page index before the page size, and returns the page's rows and, through
        // iCountRecord, the total count.
        DataTable dt = bll.PageingQuery(pageindex, pagesize, qry, out iCountRecord);
        rv.Accumulate("total", iCountRecord);
        JsonArray ja = new JsonArray();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow dr = dt.Rows[i];
            JsonObject jo = new JsonObject();
            // Cells are sent as text via ToString, so a database null becomes an empty string and
            // the date follows the server's culture format.
            jo.Accumulate("id", dr[SOLLAZO_XueLi_DAL.xl_id].ToString());
            jo.Accumulate("value", dr[SOLLAZO_XueLi_DAL.xl_value].ToString());
            jo.Accumulate("sort", dr[SOLLAZO_XueLi_DAL.xl_sort].ToString());
            jo.Accumulate("cdate", dr[SOLLAZO_XueLi_DAL.xl_cdate].ToString());
            ja.Add(jo);
        }
        rv.Accumulate("rows", ja);
        Response.Write(rv);
        Response.End();
    }
}
