/*
 * Serves one page of consumption records as JSON for a paged grid. Page_Load repeats the
 * show-rights check. Only when both rows and page arrive does it join the consumption table to the
 * payment method, consumption type and VIP tables, pick nine columns, and apply sorting, an owner
 * filter and the BuildQuery filters before calling PageingQuery. The reply is an object whose
 * total is the match count from PageingQuery and whose rows holds one object per returned record,
 * after which Response.End stops the page. Requests missing either paging value get no JSON body
 * from this code.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Marriage_BLL;
using Marriage_Model;
using Marriage_Common;
using Jayrock.Json;
using Marriage_DBUtility;
using Marriage_DAL;

public partial class marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume_DataView : System.Web.UI.Page
{
    /// <summary>
    /// Shared by Page_Load and BuildQuery, which both build their query parameters through its
    /// GetParam.
    /// </summary>
    SOLLAZO_VIP_Consume_BLL bll = new SOLLAZO_VIP_Consume_BLL();
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();

        if (!auth.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeShow) && !auth.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeAllShow))
        {
            Response.Write("没有权限");
            Response.End();
        }

        if (Request["rows"] != null && Request["page"] != null)
        {
            // int.Parse throws on non-numeric text, so malformed paging values end in an exception
            // rather than a default. For example, rows=20 and page=3 are passed on as page 3 with
            // 20 rows.
            int rows = int.Parse(Request["rows"].ToString());
            int page = int.Parse(Request["page"].ToString());

            JsonObject jsonObj = new JsonObject();
            int totalCount = 0;
            MyFrom from = new MyFrom(SOLLAZO_VIP_Consume_DAL.TableName);
            from.FastInnerJoin(SOLLAZO_VIP_Consume_DAL.TableName, SOLLAZO_ZhiFuFangShi_DAL.TableName, SOLLAZO_VIP_Consume_DAL.vc_jffsid, SOLLAZO_ZhiFuFangShi_DAL.zffs_id);
            from.FastInnerJoin(SOLLAZO_VIP_Consume_DAL.TableName, SOLLAZO_XiaoFeiLeiXing_DAL.TableName, SOLLAZO_VIP_Consume_DAL.vc_xflxid, SOLLAZO_XiaoFeiLeiXing_DAL.xflx_id);
            from.FastInnerJoin(SOLLAZO_VIP_Consume_DAL.TableName, SOLLAZO_VIP_DAL.TableName, SOLLAZO_VIP_Consume_DAL.vc_vid, SOLLAZO_VIP_DAL.v_id);
            MyQuery query = new MyQuery(from);

            query.AddColumn(SOLLAZO_VIP_Consume_DAL.vc_id);
            query.AddColumn(SOLLAZO_VIP_DAL.v_numberID);
            query.AddColumn(SOLLAZO_VIP_DAL.v_xingming);
            query.AddColumn(SOLLAZO_VIP_Consume_DAL.vc_Amount);
            query.AddColumn(SOLLAZO_XiaoFeiLeiXing_DAL.xflx_value);
            query.AddColumn(SOLLAZO_ZhiFuFangShi_DAL.zffs_value);
            query.AddColumn(SOLLAZO_VIP_Consume_DAL.vc_xfDate);
            query.AddColumn(SOLLAZO_VIP_Consume_DAL.vc_note);
            query.AddColumn(SOLLAZO_VIP_Consume_DAL.vc_index);
            // A client sort column is applied only when it consists of word characters alone.
            // Descending is requested only when order is exactly desc; any other value passes
            // false. vc_index is always appended after it, so it alone orders the rows when no
            // sort is sent and breaks ties otherwise.
            if (Request["sort"] != null && Request["order"] != null && Regex.IsMatch(Request["sort"].ToString(), @"^\w+$"))
            {
                query.AddOrder(Request["sort"].ToString(), Request["order"] == "desc" ? true : false);
            }

            query.AddOrder(SOLLAZO_VIP_Consume_DAL.vc_index);

            // Without ConsumeAllShow the user holds only ConsumeShow, and the query is narrowed to
            // records whose vc_cemp equals the current account's ea_eid.
            if (!auth.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeAllShow))
            {
                query.AddParam(bll.GetParam(SOLLAZO_VIP_Consume_DAL.vc_cemp, auth.UserModel().ea_eid), OperType.Equals);
            }

            BuildQuery(query);
            DataTable dt = bll.PageingQuery(page, rows, query, out totalCount);
            jsonObj.Accumulate("total", totalCount);

            JsonArray arr = new JsonArray();

            // Keys keep the vc_ column names, but vc_vid carries the member's v_numberID, and
            // vc_xflxid and vc_jffsid carry the joined display values rather than ids. Every field
            // is sent as a string.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                JsonObject obj = new JsonObject();
                obj.Accumulate("id", dr[SOLLAZO_VIP_Consume_DAL.vc_id].ToString());
                    obj.Accumulate("vc_vid", dr[SOLLAZO_VIP_DAL.v_numberID].ToString());
                    obj.Accumulate("vc_xingming", dr[SOLLAZO_VIP_DAL.v_xingming].ToString());
                    obj.Accumulate("vc_Amount", dr[SOLLAZO_VIP_Consume_DAL.vc_Amount].ToString());
                    obj.Accumulate("vc_xflxid", dr[SOLLAZO_XiaoFeiLeiXing_DAL.xflx_value].ToString());
                    obj.Accumulate("vc_jffsid", dr[SOLLAZO_ZhiFuFangShi_DAL.zffs_value].ToString());
                obj.Accumulate("vc_xfDate", dr[SOLLAZO_VIP_Consume_DAL.vc_xfDate].ToString());
                obj.Accumulate("vc_note", dr[SOLLAZO_VIP_Consume_DAL.vc_note].ToString());
                obj.Accumulate("vc_index", dr[SOLLAZO_VIP_Consume_DAL.vc_index].ToString());
                arr.Add(obj);
            }

            jsonObj.Accumulate("rows", arr);
            Response.Write(jsonObj);
            Response.End();
        }
    }
    /// <summary>
    /// Adds one equality filter for each request field that is present and not blank after
    /// trimming. Values are converted with new Guid, Convert.ToInt32, Convert.ToDecimal or
    /// DateTime.Parse, which throw on bad text, so vc_vid=abc, for example, fails the request
    /// instead of being ignored.
    /// </summary>
    public void BuildQuery(MyQuery query)
    {
            
            if (Request["vc_id"] != null && Request["vc_id"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_VIP_Consume_DAL.vc_id, new Guid(Request["vc_id"].ToString().Trim())), OperType.Equals);
            }
            
            if (Request["vc_index"] != null && Request["vc_index"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_VIP_Consume_DAL.vc_index, Convert.ToInt32(Request["vc_index"].ToString().Trim())), OperType.Equals);
            }
            
            if (Request["vc_vid"] != null && Request["vc_vid"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_VIP_Consume_DAL.vc_vid, new Guid(Request["vc_vid"].ToString().Trim())), OperType.Equals);
            }
            
            if (Request["vc_Amount"] != null && Request["vc_Amount"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_VIP_Consume_DAL.vc_Amount, Convert.ToDecimal(Request["vc_Amount"].ToString().Trim())), OperType.Equals);
            }
            
            if (Request["vc_xflxid"] != null && Request["vc_xflxid"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_VIP_Consume_DAL.vc_xflxid, new Guid(Request["vc_xflxid"].ToString().Trim())), OperType.Equals);
            }
            
            if (Request["vc_jffsid"] != null && Request["vc_jffsid"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_VIP_Consume_DAL.vc_jffsid, new Guid(Request["vc_jffsid"].ToString().Trim())), OperType.Equals);
            }
            
            if (Request["vc_xfDate"] != null && Request["vc_xfDate"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_VIP_Consume_DAL.vc_xfDate, DateTime.Parse(Request["vc_xfDate"].ToString().Trim())), OperType.Equals);
            }
            
            if (Request["vc_note"] != null && Request["vc_note"].ToString().Trim() != string.Empty)
            {
                query.AddParam(bll.GetParam(SOLLAZO_VIP_Consume_DAL.vc_note, Request["vc_note"].ToString().Trim()), OperType.Equals);
            }
            
    }
}
