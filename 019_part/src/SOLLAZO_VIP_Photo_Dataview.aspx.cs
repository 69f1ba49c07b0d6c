/*
 * Serves one page of VIP photo rows as JSON for a paged grid. Page_Load checks view permission and
 * reads the page and rows values. It builds a MyQuery over the photo table with fixed columns,
 * ordering and the filters added by BuildQuery, then runs it through the BLL's paged query. The
 * output is an object with "total" and "rows". A request without both rows and page gets no output
 * from this code.
 */
using System.Data;
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_BLL;
using System.Data.SqlClient;
using Marriage_Common;
using Marriage_DAL;
using Jayrock.Json;
using Marriage_DBUtility;
public partial class marriage_admin_SOLLAZO_VIP_Photo_SOLLAZO_VIP_Photo_Dataview : System.Web.UI.Page
{
    private SOLLAZO_VIP_Photo_BLL bll = new SOLLAZO_VIP_Photo_BLL();
    /// <summary>
    /// 首页加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List pt = new SOLLAZO_Authority_List();
        if (pt.NotContains(SOLLAZO_VIP_BLL.VIPShow) && pt.NotContains(SOLLAZO_VIP_BLL.VIPAllShow))
        {
            Response.Write("无效权限");
            Response.End();
            return;
        }
        if (Request["rows"] != null && Request["page"] != null)
        {
            // Int32.Parse throws on non-numeric text. No range check is made, so zero or negative
            // values reach PageingQuery as given.
            int rows = Int32.Parse(Request["rows"].ToString());
            int page = Int32.Parse(Request["page"].ToString());
            JsonObject jo = new JsonObject();
            int dbcount = 0;
            MyQuery query = new MyQuery(new MyFrom(SOLLAZO_VIP_Photo_DAL.TableName));
            query.AddColumn(SOLLAZO_VIP_Photo_DAL.vp_id);
            query.AddColumn(SOLLAZO_VIP_Photo_DAL.vp_vid);
            query.AddColumn(SOLLAZO_VIP_Photo_DAL.vp_title);
            query.AddColumn(SOLLAZO_VIP_Photo_DAL.vp_imgPath);
            query.AddColumn(SOLLAZO_VIP_Photo_DAL.vp_cdate);

            // A sort column is accepted only if it starts with a letter or underscore and
            // continues with letters, digits or underscores. For example, "vp_cdate" passes but
            // "vp_cdate desc" does not. Any order value other than "desc" sorts ascending.
            if (Request["sort"] != null && Request["order"] != null && Regex.IsMatch(Request["sort"].ToString(), "^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                query.AddOrder(Request["sort"].ToString(), Request["order"] == "desc" ? true : false);
            }
            // vp_index is added after any requested sort, so it alone decides the order when no
            // sort is requested.
            query.AddOrder(SOLLAZO_VIP_Photo_DAL.vp_index);
            BuildQuery(query);
            DataTable dt = bll.PageingQuery(page, rows, query, out dbcount);

            // total is the overall match count returned through the out parameter, not the number
            // of rows on this page.
            jo.Accumulate("total", dbcount);
            JsonArray ja = new JsonArray();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                JsonObject jo1 = new JsonObject();
                // Every value is sent as a string. The id key drops the vp_ prefix, while the
                // other keys keep the column-style names.
                jo1.Accumulate("id", dr[SOLLAZO_VIP_Photo_DAL.vp_id].ToString());
                jo1.Accumulate("vp_vid", dr[SOLLAZO_VIP_Photo_DAL.vp_vid].ToString());
                jo1.Accumulate("vp_title", dr[SOLLAZO_VIP_Photo_DAL.vp_title].ToString());
                jo1.Accumulate("vp_imgPath", dr[SOLLAZO_VIP_Photo_DAL.vp_imgPath].ToString());
                jo1.Accumulate("vp_cdate", dr[SOLLAZO_VIP_Photo_DAL.vp_cdate].ToString());
                ja.Add(jo1);
            }
            jo.Accumulate("rows", ja);

            // Response.End stops the page here, so no page markup is written after the JSON.
            Response.Write(jo);
            Response.End();

        }
    }
    /// <summary>
    /// 构造查询
    /// </summary>
    /// <param name="query"></param>
    public void BuildQuery(MyQuery query)
    {
        // Each filter is added only when its parameter is present and non-blank after trimming.
        // Values are converted to the column's type first, so a malformed Guid, number or date
        // throws out of Page_Load.
        if (Request["vp_id"] != null && Request["vp_id"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Photo_DAL.vp_id, new Guid(Request["vp_id"].ToString().Trim())));
        }
        if (Request["vp_vid"] != null && Request["vp_vid"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Photo_DAL.vp_vid, new Guid(Request["vp_vid"].ToString().Trim())));
        }
        if (Request["vp_title"] != null && Request["vp_title"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Photo_DAL.vp_title, Request["vp_title"].ToString().Trim()));
        }
        if (Request["vp_imgPath"] != null && Request["vp_imgPath"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Photo_DAL.vp_imgPath, Request["vp_imgPath"].ToString().Trim()));
        }
        // vp_index and vp_ecmp can be filtered on even though they are not among the returned
        // columns.
        if (Request["vp_index"] != null && Request["vp_index"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Photo_DAL.vp_index, Convert.ToInt32(Request["vp_index"].ToString().Trim())));
        }
        if (Request["vp_cdate"] != null && Request["vp_cdate"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Photo_DAL.vp_cdate, DateTime.Parse(Request["vp_cdate"].ToString().Trim())));
        }
        if (Request["vp_ecmp"] != null && Request["vp_ecmp"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_Photo_DAL.vp_ecmp, DateTime.Parse(Request["vp_ecmp"].ToString().Trim())));
        }
    }
}
