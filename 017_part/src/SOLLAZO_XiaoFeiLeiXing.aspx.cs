/*
 * Provides the JSON backend of an admin page for one table of type entries, each holding a value,
 * a sort number and a change time. Every request first passes
 * SOLLAZO_Employee_Account_BLL.AdminNotLoginBack and the canshushezhi permission check. Page_Load
 * then looks at the request fields in a fixed order to choose a save, a paged list, a single
 * delete or a batch delete. The chosen handler writes one JSON object and calls Response.End. The
 * bll field serves all handlers, and SortColumn maps client sort names to known columns.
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

public partial class marriage_admin_Paramter_SOLLAZO_XiaoFeiLeiXing : System.Web.UI.Page
{

    /// <summary>
    /// Each page instance, and so each request, creates its own business-layer object for the
    /// handlers to share.
    /// </summary>
    SOLLAZO_XiaoFeiLeiXing_BLL bll = new SOLLAZO_XiaoFeiLeiXing_BLL();
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authlist = new SOLLAZO_Authority_List();
        // A caller lacking canshushezhi gets the plain-text message, and Response.End stops the
        // request before any handler is chosen.
        if (authlist.NotContains(SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            Response.End();
        }

        if (Request["value"] != null && Request["sort"] != null)
        {
            // The sort here is the entry's stored sort number; a value that is not a whole number
            // makes Convert.ToInt32 throw before AddValue runs.
            AddValue(Request["value"].ToString(), System.Convert.ToInt32(Request["sort"]));
            return;
        }
        if (Request["rows"] != null && Request["page"] != null)
        {
            // Paging needs both rows (page size) and page (page index); a request that also
            // carries value and sort never reaches here.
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

        // Update when key is present and non-empty, create otherwise. The key has to be Guid text,
        // or new Guid throws.
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            //更新
            SOLLAZO_XiaoFeiLeiXing_Model Model = bll.GetModel(new Guid(Request["key"].ToString()));
            Model.xflx_sort = Sort;
            Model.xflx_value = Value;
            Model.xflx_cdate = DateTime.Now;
            bool flag = (bll.Update(Model));
            // state is 1 or 0 from the boolean the business layer returns; no message is added for
            // saves.
            result.Accumulate("state", flag ? 1 : 0);
            Response.Write(result);
            Response.End();
            return;

        }

        else
        {
            //新建
            SOLLAZO_XiaoFeiLeiXing_Model Model = new SOLLAZO_XiaoFeiLeiXing_Model();

            // The new row's id is generated here, so a create request carries no key.
            Model.xflx_id = Guid.NewGuid();
            Model.xflx_sort = Sort;
            Model.xflx_value = Value;
            Model.xflx_cdate = DateTime.Now;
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
                // Passes the single key as a one-element array and treats only a count of exactly
                // 1 as deleted; 0 or more than 1 both give state -1.
                bool flag = (bll.Delete(new string[] { key }) == 1);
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
        // Written after the try block, so the success, failure and exception paths all share this
        // one reply.
        Response.Write(result);
        Response.End();


    }



    /// <summary>
    /// 批量删除信息
    /// </summary>
    private void DeleteList(string[] keys)
    {
        JsonObject result = new JsonObject();

        // Split on an empty string yields one empty element, so an empty deleteList is answered
        // with state -1 and no delete call.
        if (keys.Length == 1 && keys[0] == string.Empty)
        {
            result.Accumulate("state", -1);
            result.Accumulate("data", "抱歉 无效的参数！");


        }
        else
        {
            try
            {
                // state 1 only says the call did not throw; data holds the count Delete returns,
                // which may differ from keys.Length.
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
        MyQuery query = new MyQuery(new MyFrom(SOLLAZO_XiaoFeiLeiXing_DAL.TableName));

        query.AddColumn(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_id);
        query.AddColumn(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_value);
        query.AddColumn(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_sort);
        query.AddColumn(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_cdate);


        if (Request["sort"] != null && Request["order"] != null)
        {
            string sortColumn = SortColumn(Request["sort"].ToString());
            if (sortColumn != null)
            {
                query.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
            }
        }
        query.AddOrder(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_sort);
        // Appended after any client ordering, the sort number and then the index settle ties and
        // give the default order.
        query.AddOrder(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_index);

        DataTable pagedata = bll.PageingQuery(pageindex, pagesize, query, out recordCount);

        result.Accumulate("total", recordCount);

        JsonArray records = new JsonArray();
        for (int i = 0; i < pagedata.Rows.Count; i++)
        {
            DataRow row = pagedata.Rows[i];

            JsonObject newrecord = new JsonObject();

            newrecord.Accumulate("id", row[SOLLAZO_XiaoFeiLeiXing_DAL.xflx_id].ToString());
            newrecord.Accumulate("value", row[SOLLAZO_XiaoFeiLeiXing_DAL.xflx_value].ToString());
            newrecord.Accumulate("sort", row[SOLLAZO_XiaoFeiLeiXing_DAL.xflx_sort].ToString());
            newrecord.Accumulate("cdate", row[SOLLAZO_XiaoFeiLeiXing_DAL.xflx_cdate].ToString());



            records.Add(newrecord);
        }

        // The client receives {"total":n,"rows":[...]}, where each row has id, value, sort and
        // cdate as strings.
        result.Accumulate("rows", records);
        Response.Write(result);
        Response.End();
    }

    /// <summary>
    /// 仅允许按已知列排序
    /// </summary>
    private static string SortColumn(string field)
    {
        string[] names = { "id", "value", "sort", "cdate" };
        string[] columns = { SOLLAZO_XiaoFeiLeiXing_DAL.xflx_id, SOLLAZO_XiaoFeiLeiXing_DAL.xflx_value, SOLLAZO_XiaoFeiLeiXing_DAL.xflx_sort, SOLLAZO_XiaoFeiLeiXing_DAL.xflx_cdate };
        for (int i = 0; i < names.Length; i++)
        {
            // Accepts the short name or the column constant, compared case-sensitively; for
            // example "id" returns xflx_id.
            if (field == names[i] || field == columns[i])
            {
                return columns[i];
            }
        }
        return null;
    }



}
