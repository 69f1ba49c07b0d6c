/*
 * Serves one page of visit records as JSON for a grid. Page_Load checks login and view rights,
 * then builds a query over visits inner-joined to VIPs on the visit's VIP id. It adds an optional
 * requested sort, a default sort and the equality filters from BuildQuery, and runs the query
 * through PageingQuery, which also hands back the total count. The reply is {"total": count,
 * "rows": [...]}, after which the response ends.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using Jayrock.Json;
using Marriage_Common;//调用公共类
using Marriage_Model;
using Marriage_DBUtility;
using Marriage_DAL;
using Marriage_BLL;

public partial class marriage_admin_SOLLAZO_VIP_Visit_SOLLAZO_VIP_Visit_Dataview : System.Web.UI.Page
{
    SOLLAZO_VIP_Visit_BLL bll = new SOLLAZO_VIP_Visit_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authorityList = new SOLLAZO_Authority_List();
        if (authorityList.NotContains(SOLLAZO_VIP_BLL.VIPAllShow) && authorityList.NotContains(SOLLAZO_VIP_BLL.VIPShow))
        {
            Response.Write("没有权限");
            Response.End();
        }
        // Both rows and page must be present, or the page writes nothing; each is parsed with
        // int.Parse, so a non-numeric value throws.
        if (Request["rows"] != null && Request["page"] != null)
        {
            int rows = int.Parse(Request["rows"].ToString());
            int page = int.Parse(Request["page"].ToString());
            JsonObject json = new JsonObject();
            int count = 0;

            //创建From,和实体DAL的名字一致.
            MyFrom mf = new MyFrom(SOLLAZO_VIP_Visit_DAL.TableName);
            // The join lets v_xingming from the VIP table be selected alongside the visit columns.
            mf.FastInnerJoin(SOLLAZO_VIP_Visit_DAL.TableName, SOLLAZO_VIP_DAL.TableName, SOLLAZO_VIP_Visit_DAL.vv_vid, SOLLAZO_VIP_DAL.v_id);
            
            //创建MyQuery,并将From付给它.
            MyQuery query = new MyQuery(mf);

            //创建要查询的所有列名
            query.AddColumn(SOLLAZO_VIP_Visit_DAL.vv_id);
            query.AddColumn(SOLLAZO_VIP_DAL.v_xingming);
            query.AddColumn(SOLLAZO_VIP_Visit_DAL.vv_date);
            query.AddColumn(SOLLAZO_VIP_Visit_DAL.vv_content);
            query.AddColumn(SOLLAZO_VIP_Visit_DAL.vv_record);
            query.AddColumn(SOLLAZO_VIP_Visit_DAL.vv_cdate);


            //增加查询排序
            if (Request["sort"] != null && Request["order"] != null
                && Regex.IsMatch(Request["sort"].ToString(), @"^[A-Za-z_][A-Za-z0-9_\.]*$"))
            {
                query.AddOrder(Request["sort"].ToString(), Request["order"] == "desc" ? true : false);
            }
            // vv_index ordering is added on every request, after any requested sort.
            query.AddOrder(SOLLAZO_VIP_Visit_DAL.vv_index);//增加默认的排序


            //增加条件查询语句
            BuildQuery(query);

            DataTable dt = bll.PageingQuery(page, rows, query, out count);//执行查询

            // total is the full match count from PageingQuery, not the number of rows on this
            // page.
            json.Accumulate("total", count);
            JsonArray jsonArray = new JsonArray();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                JsonObject ob = new JsonObject();
                ob.Accumulate("id", dr[SOLLAZO_VIP_Visit_DAL.vv_id].ToString());
                // The "vv_vid" key carries v_xingming from the joined VIP row, not the VIP id.
                ob.Accumulate("vv_vid", dr[SOLLAZO_VIP_DAL.v_xingming].ToString());
                ob.Accumulate("vv_date", dr[SOLLAZO_VIP_Visit_DAL.vv_date].ToString());
                ob.Accumulate("vv_content", dr[SOLLAZO_VIP_Visit_DAL.vv_content].ToString());
                ob.Accumulate("vv_record", dr[SOLLAZO_VIP_Visit_DAL.vv_record].ToString());
                ob.Accumulate("vv_cdate", dr[SOLLAZO_VIP_Visit_DAL.vv_cdate].ToString());

                jsonArray.Add(ob);
            }
            json.Accumulate("rows", jsonArray);
            // Response.End stops the page right after the JSON, so no page markup follows it.
            Response.Write(json);
            Response.End();
        }
    }

    //条件查询语句方法.
    public void BuildQuery(MyQuery query)
    {
        // Adds one equality filter for each request field that is present and not blank after
        // trimming, and fields left empty add no condition. Values are converted first, so a
        // malformed Guid, date or integer throws here before any AddParam call for it.
        if (Request["vv_id"] != null && Request["vv_id"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Visit_DAL.vv_id, new Guid(Request["vv_id"].ToString().Trim())), OperType.Equals);
        }
        if (Request["vv_vid"] != null && Request["vv_vid"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Visit_DAL.vv_vid, new Guid(Request["vv_vid"].ToString().Trim())), OperType.Equals);
        }
        if (Request["vv_date"] != null && Request["vv_date"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Visit_DAL.vv_date, DateTime.Parse(Request["vv_date"].ToString().Trim())), OperType.Equals);
        }
        if (Request["vv_content"] != null && Request["vv_content"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Visit_DAL.vv_content, Request["vv_content"].ToString().Trim()), OperType.Equals);
        }
        if (Request["vv_record"] != null && Request["vv_record"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Visit_DAL.vv_record, Request["vv_record"].ToString().Trim()), OperType.Equals);
        }
        if (Request["vv_index"] != null && Request["vv_index"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Visit_DAL.vv_index, Convert.ToInt32(Request["vv_index"].ToString().Trim())), OperType.Equals);
        }
        if (Request["vv_cdate"] != null && Request["vv_cdate"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Visit_DAL.vv_cdate, DateTime.Parse(Request["vv_cdate"].ToString().Trim())), OperType.Equals);
        }
    }
}
