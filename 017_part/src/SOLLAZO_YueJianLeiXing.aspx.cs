/*
 * Handles the admin list backed by SOLLAZO_YueJianLeiXing_BLL as a JSON endpoint with no markup of
 * its own. Page_Load enforces login and the canshushezhi right, then routes by request fields to
 * save (value and sort), paged listing (rows and page), single delete (deleteKey) or batch delete
 * (deleteList). Each route writes exactly one JSON object and calls Response.End, so one request
 * performs at most one action. Each entry holds an id, a text value, an integer sort and a change
 * date, and the page-level bll field is the handlers' only shared state.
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

public partial class marriage_admin_Paramter_SOLLAZO_YueJianLeiXing : System.Web.UI.Page
{
    SOLLAZO_YueJianLeiXing_BLL bll = new SOLLAZO_YueJianLeiXing_BLL();
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        SOLLAZO_Authority_List AdminAuthority = new SOLLAZO_Authority_List();
        // Requests lacking the canshushezhi right get a plain-text message and the response ends
        // before any dispatch.
        if (AdminAuthority.NotContains(SOLLAZO_Config_BLL.canshushezhi)) {
            Response.Write("无效的权限"); 
            Response.End();
        }
        //保存/修改操作
        if (Request["value"] != null && Request["sort"] != null)
        {
            // Checked before paging since 'sort' is also PageInfo's sort column; the presence of
            // 'value' is what marks a request as a save.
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
            // A value such as "a,b,c" gives three keys; an empty field gives one empty key, which
            // DeleteList turns away.
            DeleteList(Request["DeleteList"].ToString().Split(','));
        }
    }

    /// <summary>
    /// With a non-empty 'key' the existing entry is loaded and changed, otherwise a new one is
    /// added; either way the reply is {"state":1} or, when the business layer returns false,
    /// {"state":0}.
    /// </summary>
    private void AddValue(string Value, int Sort)
    {
        JsonObject jo = new JsonObject();
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {

            // new Guid throws FormatException unless 'key' holds Guid text.
            SOLLAZO_YueJianLeiXing_Model model = bll.GetModel(new Guid(Request["key"].ToString()));
            model.yjlx_sort = Sort;
            model.yjlx_value = Value;
            // Every update restamps the date with the current server time.
            model.yjlx_cdate = DateTime.Now;
            bool bol = bll.Update(model);
            jo.Accumulate("state", bol ? 1 : 0);
            Response.Write(jo);
            Response.End();
        }
        else
        {
            SOLLAZO_YueJianLeiXing_Model newmodel = new SOLLAZO_YueJianLeiXing_Model();
             newmodel.yjlx_id = Guid. NewGuid() ;
             newmodel.yjlx_sort = Sort;
             newmodel.yjlx_value = Value;
             newmodel.yjlx_cdate = DateTime.Now;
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
            // Success means exactly one row removed; any other count is answered with state -1.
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
            // Exceptions become state -1 with a message asking whether related records still
            // exist.
            rv.Accumulate("state", -1);
            rv.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }
        Response.Write(rv);
        Response.End();

    }

    private void DeleteList(string[] keys)
    {
        JsonObject rv = new JsonObject(); ;
        // An empty deleteList splits into a single empty string, so that case is rejected before
        // any delete runs.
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
        // The four selected columns are what the reply carries; yjlx_index is used only for
        // ordering and is not returned.
        MyQuery qry = new MyQuery(new MyFrom(SOLLAZO_YueJianLeiXing_DAL.TableName));
        qry.AddColumn(SOLLAZO_YueJianLeiXing_DAL.yjlx_id);
        qry.AddColumn(SOLLAZO_YueJianLeiXing_DAL.yjlx_value);
        qry.AddColumn(SOLLAZO_YueJianLeiXing_DAL.yjlx_sort);
        qry.AddColumn(SOLLAZO_YueJianLeiXing_DAL.yjlx_cdate);
        if (Request["sort"] != null && Request["order"] != null)
        {
            string sortColumn = Request["sort"].ToString();
            string[] allowedColumns = new string[] { SOLLAZO_YueJianLeiXing_DAL.yjlx_id, SOLLAZO_YueJianLeiXing_DAL.yjlx_value, SOLLAZO_YueJianLeiXing_DAL.yjlx_sort, SOLLAZO_YueJianLeiXing_DAL.yjlx_cdate };
            // Only an exact match against the four selected column names is accepted as a client
            // sort; any other name is ignored.
            if (Array.IndexOf(allowedColumns, sortColumn) >= 0)
            {
                qry.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
            }
        }
        // These come after any accepted client sort, acting as tie-breakers or as the sole order.
        qry.AddOrder(SOLLAZO_YueJianLeiXing_DAL.yjlx_sort);
        qry.AddOrder(SOLLAZO_YueJianLeiXing_DAL.yjlx_index);
        // Page index precedes page size in this call; iCountRecord receives the total match count
        // for the grid's pager.
        DataTable dt = bll.PageingQuery(pageindex, pagesize, qry, out iCountRecord);
        rv.Accumulate("total", iCountRecord);
        JsonArray ja = new JsonArray();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow dr = dt.Rows[i];
            JsonObject jo = new JsonObject();
            // Values go out as strings via ToString, so a database null yields an empty string and
            // dates use the server culture.
            jo.Accumulate("id", dr[SOLLAZO_YueJianLeiXing_DAL.yjlx_id].ToString());
            jo.Accumulate("value", dr[SOLLAZO_YueJianLeiXing_DAL.yjlx_value].ToString());
            jo.Accumulate("sort", dr[SOLLAZO_YueJianLeiXing_DAL.yjlx_sort].ToString());
            jo.Accumulate("cdate", dr[SOLLAZO_YueJianLeiXing_DAL.yjlx_cdate].ToString());
            ja.Add(jo);
        }
        // Reply shape: {"total": n, "rows": [{"id","value","sort","cdate"}, ...]}.
        rv.Accumulate("rows", ja);
        Response.Write(rv);
        Response.End();
    }
}
