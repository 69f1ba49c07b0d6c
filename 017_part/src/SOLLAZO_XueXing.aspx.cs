/*
 * Exposes one admin lookup list, reached through SOLLAZO_XueXing_BLL, as a JSON-only endpoint.
 * After the login and canshushezhi checks, Page_Load chooses a single action from the request:
 * save when value and sort arrive, a paged list when rows and page arrive, then single or batch
 * delete. Every handler writes one JSON object and ends the response, so later branches never run
 * once one has matched. Entries are id, text value, integer sort and change date, and the shared
 * bll field is the only state across handlers.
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

public partial class marriage_admin_Paramter_SOLLAZO_XueXing : System.Web.UI.Page
{
    SOLLAZO_XueXing_BLL bll = new SOLLAZO_XueXing_BLL();
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        SOLLAZO_Authority_List AdminAuthority = new SOLLAZO_Authority_List();
        // A missing canshushezhi right ends the response with a plain-text message before any
        // action is dispatched.
        if (AdminAuthority.NotContains(SOLLAZO_Config_BLL.canshushezhi)) {
            Response.Write("无效的权限"); 
            Response.End();
        }
        //保存/修改操作
        if (Request["value"] != null && Request["sort"] != null)
        {
            // Tested first because 'sort' doubles as PageInfo's column name; a grid request with
            // rows, page and sort but no value still reaches PageInfo.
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
            // "a,b" becomes two keys; an empty field becomes a single empty key, which DeleteList
            // rejects.
            DeleteList(Request["DeleteList"].ToString().Split(','));
        }
    }

    /// <summary>
    /// Chooses update when 'key' is non-empty and insert otherwise; the reply is {"state":1} on
    /// success and {"state":0} when the business call returns false.
    /// </summary>
    private void AddValue(string Value, int Sort)
    {
        JsonObject jo = new JsonObject();
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {

            SOLLAZO_XueXing_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.xx_sort = Sort;
            model.xx_value = Value;
            // The date is reset to the server's current time on every update, so it records the
            // last change.
            model.xx_cdate = DateTime.Now;
            bool bol = bll.Update(model);
            jo.Accumulate("state", bol ? 1 : 0);
            Response.Write(jo);
            Response.End();
        }
        else
        {
            SOLLAZO_XueXing_Model newmodel = new SOLLAZO_XueXing_Model();
             // Inserted entries always get a fresh Guid; the client never sets the id of a new
             // entry.
             newmodel.xx_id = Guid. NewGuid() ;
             newmodel.xx_sort = Sort;
             newmodel.xx_value = Value;
             newmodel.xx_cdate = DateTime.Now;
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
            // Success requires a delete count of exactly 1; any other count is answered with state
            // -1.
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
            // Any exception from the delete is answered with state -1 and a message asking whether
            // related records still exist.
            rv.Accumulate("state", -1);
            rv.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(rv);
        Response.End();

    }

    private void DeleteList(string[] keys)
    {
        JsonObject rv = new JsonObject(); ;
        // Splitting an empty deleteList yields one empty string, so that input is refused without
        // touching the database.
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
        MyQuery qry = new MyQuery(new MyFrom(SOLLAZO_XueXing_DAL.TableName));
        qry.AddColumn(SOLLAZO_XueXing_DAL.xx_id);
        qry.AddColumn(SOLLAZO_XueXing_DAL.xx_value);
        qry.AddColumn(SOLLAZO_XueXing_DAL.xx_sort);
        qry.AddColumn(SOLLAZO_XueXing_DAL.xx_cdate);
        if (Request["sort"] != null && Request["order"] != null)
        {
            string sortColumn = Request["sort"].ToString();
            string[] allowedColumns = new string[] { SOLLAZO_XueXing_DAL.xx_id, SOLLAZO_XueXing_DAL.xx_value, SOLLAZO_XueXing_DAL.xx_sort, SOLLAZO_XueXing_DAL.xx_cdate };
            // A sort name outside the four selected columns is ignored, leaving only the default
            // order.
            if (Array.IndexOf(allowedColumns, sortColumn) >= 0)
            {
                qry.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
            }
        }
        // Appended after any client sort, so xx_sort and then xx_index break ties, or form the
        // whole order when none was accepted.
        qry.AddOrder(SOLLAZO_XueXing_DAL.xx_sort);
        qry.AddOrder(SOLLAZO_XueXing_DAL.xx_index);
        // Page index comes before page size here; the total matching count returns through
        // iCountRecord.
        DataTable dt = bll.PageingQuery(pageindex, pagesize, qry, out iCountRecord);
        rv.Accumulate("total", iCountRecord);
        JsonArray ja = new JsonArray();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow dr = dt.Rows[i];
            JsonObject jo = new JsonObject();
            jo.Accumulate("id", dr[SOLLAZO_XueXing_DAL.xx_id].ToString());
            jo.Accumulate("value", dr[SOLLAZO_XueXing_DAL.xx_value].ToString());
            jo.Accumulate("sort", dr[SOLLAZO_XueXing_DAL.xx_sort].ToString());
            jo.Accumulate("cdate", dr[SOLLAZO_XueXing_DAL.xx_cdate].ToString());
            ja.Add(jo);
        }
        // Final reply shape: {"total": n, "rows": [{"id","value","sort","cdate"}, ...]}.
        rv.Accumulate("rows", ja);
        Response.Write(rv);
        Response.End();
    }
}
