/*
 * Serves an admin page that edits one list of status entries, each holding a value, a sort number
 * and a change time, by answering requests with JSON. Page_Load checks the login and the
 * canshushezhi permission first. It then routes the request by its fields to one of four actions:
 * save, paged listing, single delete or batch delete. Each action builds a JsonObject, writes it
 * and ends the response, so nothing after the chosen action runs. All data access goes through the
 * bll field, and SortColumn guards the client-chosen sort column.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Jayrock.Json;
using Marriage_BLL;
using Marriage_Model;
using Marriage_DAL;
using Marriage_DBUtility;

public partial class marriage_admin_Paramter_SOLLAZO_HueiYuanZhuangTai : System.Web.UI.Page
{

    SOLLAZO_HueiYuanZhuangTai_BLL bll = new SOLLAZO_HueiYuanZhuangTai_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        SOLLAZO_Authority_List authlist = new SOLLAZO_Authority_List();
        // The permission check ends the request with Response.End on failure, so the branches
        // below only run for permitted callers.
        if (authlist.NotContains(SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            Response.End();
        }

        // value plus sort is checked first, so such a request is treated as a save whatever other
        // fields it carries.
        if (Request["value"] != null && Request["sort"] != null)
        {
            AddValue(Request["value"].ToString(), System.Convert.ToInt32(Request["sort"]));
            return;
        }
        if (Request["rows"] != null && Request["page"] != null)
        {
            PageInfo(System.Convert.ToInt32(Request["rows"]), System.Convert.ToInt32(Request["page"]));
            return;
        }

        //删除信息
        if (Request["deleteKey"] != null)
        {
            DeleteItem(Request["deleteKey"].ToString());
            return;
        }
        //批量删除信息
        if (Request["deleteList"] != null)
        {
            DeleteList(Request["DeleteList"].ToString().Split(','));
        }


    }


    private void AddValue(string Value, int Sort)
    {
        JsonObject result = new JsonObject();

        // Non-empty key means update and missing or empty key means create. A key that is not a
        // valid Guid makes new Guid throw before any data is read.
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            //更新
            SOLLAZO_HueiYuanZhuangTai_Model Model = bll.GetModel(new Guid(Request["key"].ToString()));
            Model.hyzt_sort = Sort;
            Model.hyzt_value = Value;
            // The change time is reset to now on both update and create, so it always reflects the
            // last save.
            Model.hyzt_cdate = DateTime.Now;
            bool flag = (bll.Update(Model));
            result.Accumulate("state", flag ? 1 : 0);
            Response.Write(result);
            Response.End();
            return;

        }

        else
        {
            //新建
            SOLLAZO_HueiYuanZhuangTai_Model Model = new SOLLAZO_HueiYuanZhuangTai_Model();

            Model.hyzt_id = Guid.NewGuid();
            Model.hyzt_sort = Sort;
            Model.hyzt_value = Value;
            Model.hyzt_cdate = DateTime.Now;
            bool flag = (bll.Add(Model));
            result.Accumulate("state", flag ? 1 : 0);
            Response.Write(result);
            Response.End();

        }

    }



    #region//类型删除
    /// <summary>
    /// 删除信息
    /// </summary>
    private void DeleteItem(string key)
    {
        JsonObject result = new JsonObject();
        {

            try
            {
                // A single delete goes through the same array-based Delete as the batch one; only
                // a returned count of exactly 1 reports success.
                bool flag = (bll.Delete(new string[]{ key }) == 1);
                if (flag)
                {
                    result.Accumulate("state", 1);
                    result.Accumulate("data", "已删除该项!");


                }
                else
                {
                    result.Accumulate("state", -1);
                    result.Accumulate("data", "删除操作失败！");


                }
            }
            catch (Exception ex)
            {
                result.Accumulate("state", -1);
                result.Accumulate("data", " 删除操作失败！是否存在关联信息！");
            }


        }
        Response.Write(result);
        Response.End();


    }



    /// <summary>
    /// 批量删除信息
    /// </summary>
    private void DeleteList(string[] keys)
    {
        JsonObject result = new JsonObject();

        // A blank deleteList gives [""] after Split and is turned away with state -1 before the
        // delete is called; non-empty lists go through unchanged.
        if (keys.Length == 1 && keys[0] == string.Empty)
        {
            result.Accumulate("state", -1);
            result.Accumulate("data", "抱歉 无效的参数！");


        }
        else
        {
            try
            {
                // The reported data is the number the business layer returns, not the number of
                // keys sent, so "a,b,c" can report fewer than 3.
                int succeedCount = bll.Delete(keys);
                result.Accumulate("state", 1);
                result.Accumulate("data", succeedCount);


            }
            catch (Exception ex)
            {
                result.Accumulate("state", -1);
                result.Accumulate("data", "删除操作失败！是否存在关联信息！");

            }
        }


        Response.Write(result);
        Response.End();

    }





    #endregion


    protected void PageInfo(int pagesize, int pageindex)
    {
        JsonObject result = new JsonObject();
        int recordCount = 0;
        MyQuery query = new MyQuery(new MyFrom(SOLLAZO_HueiYuanZhuangTai_DAL.TableName));

        query.AddColumn(SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_id);
        query.AddColumn(SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_value);
        query.AddColumn(SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_sort);
        query.AddColumn(SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_cdate);


        // Both sort and order must be present; an unknown field makes SortColumn return null and
        // the client ordering is skipped.
        if (Request["sort"] != null && Request["order"] != null)
        {
            string sortColumn = SortColumn(Request["sort"].ToString());
            if (sortColumn != null)
            {
                query.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
            }
        }
        // Sort number then index are always appended, so they act as tiebreakers after the client
        // column and as the whole order when the client sends none.
        query.AddOrder(SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_sort);
        query.AddOrder(SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_index);

        // PageingQuery takes the page index before the page size, the opposite of PageInfo's
        // parameter order, and fills recordCount, which is sent as total.
        DataTable pagedata = bll.PageingQuery(pageindex, pagesize, query, out recordCount);

        result.Accumulate("total", recordCount);

        JsonArray records = new JsonArray();
        for (int i = 0; i < pagedata.Rows.Count; i++)
        {
            DataRow row = pagedata.Rows[i];

            JsonObject newrecord = new JsonObject();

            // All four fields go out as strings via ToString, including the numeric sort.
            newrecord.Accumulate("id", row[SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_id].ToString());
            newrecord.Accumulate("value", row[SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_value].ToString());
            newrecord.Accumulate("sort", row[SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_sort].ToString());
         
            newrecord.Accumulate("cdate", row[SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_cdate].ToString());
           


            records.Add(newrecord);
        }

        // The reply holds total and rows; with no matching rows, rows is an empty array.
        result.Accumulate("rows", records);
        Response.Write(result);
        Response.End();
    }

    /// <summary>
    /// 仅允许按已知列排序
    /// </summary>
    private static string SortColumn(string field)
    {
        // The two arrays pair up by index: each short name maps to the column constant at the same
        // position, e.g. "sort" to hyzt_sort.
        string[] names = { "id", "value", "sort", "cdate" };
        string[] columns = { SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_id, SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_value, SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_sort, SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_cdate };
        for (int i = 0; i < names.Length; i++)
        {
            if (field == names[i] || field == columns[i])
            {
                return columns[i];
            }
        }
        // Reached when neither a short name nor a column constant matched, compared
        // case-sensitively.
        return null;
    }








}
