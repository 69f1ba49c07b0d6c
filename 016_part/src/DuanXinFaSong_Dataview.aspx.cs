/*
 * Answers a grid's paging request with JSON built from the VIP table. Every request first goes
 * through the admin-login call and the duanxinfasong permission check. Only when both "rows" and
 * "page" are posted does Page_Load build a MyQuery: the VIP table inner-joined to its two lookup
 * tables, an optional client sort, and the conditions BuildQuery reads from the request. It then
 * runs one paged query and writes {"total": n, "rows": [...]} before ending the response.
 * Page_Load and BuildQuery share the same MyQuery instance and the bll field, so BuildQuery must
 * run before PageingQuery for its filters to take effect.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Marriage_DBUtility;
using Marriage_DAL;
using Marriage_BLL;
using Jayrock.Json;

public partial class marriage_admin_duanxin_DuanXinFaSong_Dataview : Page
{
    /// <summary>
    /// Business object used in two places: PageingQuery executes the finished query, and GetParam
    /// builds every column/value condition in BuildQuery.
    /// </summary>
    private SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Called before the permission check and before any request parameter is read, so no query
        // work happens ahead of it.
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List limit = new SOLLAZO_Authority_List();
        // A missing duanxinfasong entry writes a plain-text message instead of JSON and stops the
        // response; the return keeps the rest of the method from running should Response.End not
        // abort the thread.
        if (limit.NotContains(SOLLAZO_Config_BLL.duanxinfasong)) {
            Response.Write("无效权限"); Response.End(); return;
        }
        // Both grid parameters must be present; without either one no JSON is written and the page
        // goes on to render normally.
        if (Request["rows"] != null && Request["page"] != null)
        {
            // int.Parse has no fallback, so a non-numeric rows or page value throws
            // FormatException. For example, rows=20&page=3 asks PageingQuery for the third block
            // of 20 rows.
            int pagesize = int.Parse(Request["rows"].ToString());
            int currentPage = int.Parse(Request["page"].ToString());
            JsonObject respJsonObj=new JsonObject();
            int total = 0;
            MyFrom from = new MyFrom(SOLLAZO_VIP_DAL.TableName);
            // The joins link v_leixing to hylx_id and v_hueiyuanzhuangtai to hyzt_id, so the
            // display texts hylx_value and hyzt_value can be selected in place of the raw keys.
            from.FastInnerJoin(SOLLAZO_VIP_DAL.TableName, SOLLAZO_HueiYuanLeiXing_DAL.TableName, SOLLAZO_VIP_DAL.v_leixing, SOLLAZO_HueiYuanLeiXing_DAL.hylx_id);
            from.FastInnerJoin(SOLLAZO_VIP_DAL.TableName, SOLLAZO_HueiYuanZhuangTai_DAL.TableName, SOLLAZO_VIP_DAL.v_hueiyuanzhuangtai, SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_id);
            MyQuery query = new MyQuery(from);
            // Every column the row loop reads below must be in this list, because indexing a
            // DataRow by a column name the result lacks throws ArgumentException.
            query.AddColumn(SOLLAZO_VIP_DAL.v_id);
            query.AddColumn(SOLLAZO_VIP_DAL.v_numberID);
            query.AddColumn(SOLLAZO_HueiYuanLeiXing_DAL.hylx_value);
            query.AddColumn(SOLLAZO_VIP_DAL.v_zhaopian);
            query.AddColumn(SOLLAZO_VIP_DAL.v_xingming);
            query.AddColumn(SOLLAZO_VIP_DAL.v_xingbie);
            query.AddColumn(SOLLAZO_VIP_DAL.v_nianling);
            query.AddColumn(SOLLAZO_VIP_DAL.v_ruhueiriqi);
            query.AddColumn(SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_value);
            query.AddColumn(SOLLAZO_VIP_DAL.v_beizhu);
            // A client sort is used only when both sort and order are sent and sort contains
            // nothing but letters, digits, underscores and dots. "v_nianling" or "t.v_nianling"
            // passes, but "v_nianling desc" fails on the space, and the client sort is then
            // silently dropped.
            if (Request["sort"] != null && Request["order"] != null && Regex.IsMatch(Request["sort"].ToString(), "^[A-Za-z0-9_\\.]+$"))
            {
                // The flag is true only for the exact lowercase string "desc"; "DESC" or any other
                // order value passes false.
                query.AddOrder(Request["sort"].ToString(), Request["order"] == "desc" ? true : false);
            }
            // v_index is always added after any client sort, so it serves as the tiebreaker, or as
            // the only ordering when no sort was accepted.
            query.AddOrder(SOLLAZO_VIP_DAL.v_index);
            // Must come before PageingQuery, since it appends its WHERE conditions to this same
            // query object.
            BuildQuery(query); 
            // total is filled (out) with the count of all matching rows, not just this
            // page. The client uses it to size the pager.
            DataTable dt = bll.PageingQuery(currentPage, pagesize, query, out total);
            // total is added before rows, so the JSON object carries the overall match count ahead
            // of the current page's data.
            respJsonObj.Accumulate("total", total);
            JsonArray respJsonArray = new JsonArray();
            // Each DataRow becomes one JsonObject. Every value goes through ToString, so a DBNull
            // column comes out as an empty string rather than JSON null.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                JsonObject temp = new JsonObject();
                // The key is sent as "id", not "v_id", so the client must read this name when it
                // identifies a row.
                temp.Accumulate("id", dr[SOLLAZO_VIP_DAL.v_id].ToString());
                temp.Accumulate("v_numberID", dr[SOLLAZO_VIP_DAL.v_numberID].ToString());
                // Only the text before the first space is kept, so a value printed as a date
                // followed by a time keeps just the date part. Its exact format follows the server
                // culture's DateTime.ToString, and DBNull yields "".
                temp.Accumulate("v_ruhueiriqi", dr[SOLLAZO_VIP_DAL.v_ruhueiriqi].ToString().Split(' ')[0]);
                // Under the key v_leixing the client gets the joined hylx_value text, not the
                // stored key in v_leixing; v_hueiyuanzhuangtai below is handled the same way with
                // hyzt_value.
                temp.Accumulate("v_leixing", dr[SOLLAZO_HueiYuanLeiXing_DAL.hylx_value].ToString());
                temp.Accumulate("v_xingming", dr[SOLLAZO_VIP_DAL.v_xingming].ToString());
                temp.Accumulate("v_xingbie", dr[SOLLAZO_VIP_DAL.v_xingbie].ToString());
                temp.Accumulate("v_nianling", dr[SOLLAZO_VIP_DAL.v_nianling].ToString());
                temp.Accumulate("v_zhaopian", dr[SOLLAZO_VIP_DAL.v_zhaopian].ToString());
                temp.Accumulate("v_hueiyuanzhuangtai", dr[SOLLAZO_HueiYuanZhuangTai_DAL.hyzt_value].ToString());
                respJsonArray.Add(temp);
            }
            respJsonObj.Accumulate("rows", respJsonArray);
            // Writes respJsonObj through its string form. Response.End then stops the request so
            // no page markup is appended after the JSON.
            Response.Write(respJsonObj);
            Response.End();
        }
        
    }

    /// <summary>
    /// Adds one or more conditions to query for each request parameter that is non-null and
    /// non-blank after Trim; absent or blank parameters add nothing. Conversions (Convert.ToInt32,
    /// new Guid, Convert.ToBoolean, DateTime.Parse) are not caught, so one malformed value throws
    /// and fails the whole request. AddParam(text, false) appends raw condition text, while
    /// AddParam(GetParam(column, value), OperType) passes a column, a typed value and an operator.
    /// </summary>
    public void BuildQuery(MyQuery query)   //组建查询条件
    {
        // A range needs both ends; with only one end sent, no condition is added. Both ends pass
        // through Convert.ToInt32, so v_snianling=25 and v_enianling=30 produce "<v_nianling
        // column> BETWEEN 25 AND 30". BETWEEN includes both ends, and a start above the end
        // matches no rows.
        if (Request["v_snianling"] != null && Request["v_snianling"].ToString().Trim() != string.Empty && Request["v_enianling"] != null && Request["v_enianling"].ToString().Trim() != string.Empty)
        {
            int s_v_nianling = Convert.ToInt32(Request["v_snianling"].ToString());
            int e_v_nianling = Convert.ToInt32(Request["v_enianling"].ToString());
            query.AddParam(String.Format("{2} BETWEEN {0} AND {1}", s_v_nianling, e_v_nianling, SOLLAZO_VIP_DAL.v_nianling), false);
        }
        // Same inclusive two-ended integer range as above, applied to the v_shengao column.
        if (Request["v_sshengao"] != null && Request["v_sshengao"].ToString().Trim() != string.Empty && Request["v_eshengao"] != null && Request["v_eshengao"].ToString().Trim() != string.Empty)
        {
            int s_v_shengao = Convert.ToInt32(Request["v_sshengao"].ToString());
            int e_v_shengao = Convert.ToInt32(Request["v_eshengao"].ToString());
            query.AddParam(String.Format("{2} BETWEEN {0} AND {1}", s_v_shengao, e_v_shengao, SOLLAZO_VIP_DAL.v_shengao), false);
        }
        // Same inclusive two-ended integer range, applied to the v_tizhong column.
        if (Request["v_stizhong"] != null && Request["v_stizhong"].ToString().Trim() != string.Empty && Request["v_etizhong"] != null && Request["v_etizhong"].ToString().Trim() != string.Empty)
        {
            int s_v_tizhong = Convert.ToInt32(Request["v_stizhong"].ToString());
            int e_v_tizhong = Convert.ToInt32(Request["v_etizhong"].ToString());
            query.AddParam(String.Format("{2} BETWEEN {0} AND {1}", s_v_tizhong, e_v_tizhong, SOLLAZO_VIP_DAL.v_tizhong), false);
        }
        // The value must parse as a Guid; anything else makes new Guid throw FormatException.
        if (Request["v_id"] != null && Request["v_id"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_id, new Guid(Request["v_id"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_numberID"] != null && Request["v_numberID"].ToString().Trim() != string.Empty)
        {
            // Member number and name use Contains (LIKE); almost every other text field must match exactly.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_numberID, Request["v_numberID"].ToString().Trim()), OperType.Contains);
        }
        // v_ruhueiriqi has three modes. With sjtype it is an integer offset from now; without
        // sjtype it is a literal date for an equality match.
        if (Request["v_ruhueiriqi"] != null && Request["v_ruhueiriqi"].ToString().Trim() != string.Empty)
        {
            if (Request["sjtype"] != null)
            {
                string sjtype = Request["sjtype"].ToString();
                int date = Convert.ToInt32(Request["v_ruhueiriqi"].ToString());
                // "M" covers the span from the date part of now plus date months (midnight)
                // through 23:59:59 today. For example, v_ruhueiriqi=-3 matches from three months
                // back through the end of today. A positive offset puts the start after the end,
                // and then nothing matches.
                if (sjtype == "M")
                {
                    query.AddParam(String.Format("{2} BETWEEN '{0}' AND '{1}'", DateTime.Now.AddMonths(date).ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM-dd 23:59:59"), SOLLAZO_VIP_DAL.v_ruhueiriqi), false);
                }
                else
                {
                    // Any other sjtype keeps rows at or before now shifted by date years, time of
                    // day included; v_ruhueiriqi=-2 keeps rows on or before this exact moment two
                    // years ago.
                    query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_ruhueiriqi, DateTime.Now.AddYears(date)), OperType.LessThanAndEquals);
                }
            }
            else
            {
                // Equality against the parsed DateTime, so a date-only input matches only stored
                // values at exactly midnight of that day when the column holds times.
                query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_ruhueiriqi, Convert.ToDateTime(Request["v_ruhueiriqi"].ToString())), OperType.Equals);
            }
        }
        // Two bounds on the same column. The start is cut to its date (midnight), and the end is
        // stretched to 23:59:59 so the whole last day is included. This range can be combined with
        // the v_ruhueiriqi conditions above.
        if (Request["v_srhrq"] != null && Request["v_srhrq"].ToString() != string.Empty && Request["v_erhrq"] != null && Request["v_erhrq"].ToString() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_ruhueiriqi, Convert.ToDateTime(Request["v_srhrq"].ToString()).ToString("yyyy-MM-dd")), OperType.GreaterThanAndEquals);
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_ruhueiriqi, Convert.ToDateTime(Request["v_erhrq"].ToString()).ToString("yyyy-MM-dd 23:59:59")), OperType.LessThanAndEquals);
        }
        // From here on, parameters converted with new Guid are matched by equality against a
        // stored lookup key; a malformed Guid throws FormatException.
        if (Request["v_leixing"] != null && Request["v_leixing"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_leixing, new Guid(Request["v_leixing"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_shenfenzheng"] != null && Request["v_shenfenzheng"].ToString().Trim() != string.Empty)
        {
            // Plain text parameters such as this one are trimmed and must equal the stored value
            // exactly.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_shenfenzheng, Request["v_shenfenzheng"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_xingming"] != null && Request["v_xingming"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xingming, Request["v_xingming"].ToString().Trim()), OperType.Contains);
        }
        if (Request["v_xingbie"] != null && Request["v_xingbie"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xingbie, Request["v_xingbie"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_chushengnianyue"] != null && Request["v_chushengnianyue"].ToString().Trim() != string.Empty)
        {
            // Prefixes the current year to the trimmed input, so "05-20" becomes "<this
            // year>-05-20"; any single quote is doubled before the text goes into the condition.
            string v_chushengnianyue = String.Format("{0}-{1}", DateTime.Now.Year, Request["v_chushengnianyue"].ToString().Trim().Replace("'", "''"));
            // The SQL moves each stored v_chushengnianyue into that year with
            // datediff(year)/dateadd and keeps rows whose day difference is zero, so month and day
            // must match the input while the stored year is ignored. The column name is written
            // literally here, not through the DAL constant. SQL Server's dateadd moves a 29
            // February value into a non-leap year as 28 February.
            query.AddParam(String.Format("datediff(day, dateadd(year, datediff(year, v_chushengnianyue, '{0}'), v_chushengnianyue),'{0}')=0",v_chushengnianyue), false);
        }
        
        // v_nianling alone is an exact match. With v_nlxx present, v_nlxx is the lower bound and
        // v_nianling the upper bound. v_nlxx is only checked for null, so an empty v_nlxx makes
        // Convert.ToInt32 throw FormatException.
        if (Request["v_nianling"] != null && Request["v_nianling"].ToString().Trim() != string.Empty)
        {
            if (Request["v_nlxx"] != null)
            {
                int nlxx = Convert.ToInt32(Request["v_nlxx"].ToString());
                int nlsx = Convert.ToInt32(Request["v_nianling"].ToString());
                // An upper bound of -1 means open-ended. v_nlxx=30 with v_nianling=-1 yields
                // v_nianling >= 30, while v_nlxx=20 with v_nianling=25 yields BETWEEN 20 AND 25.
                // These conditions stack with the v_snianling/v_enianling range if both are sent.
                if (nlsx != -1)
                {
                    query.AddParam(String.Format("{2} BETWEEN {0} AND {1}", nlxx, nlsx, SOLLAZO_VIP_DAL.v_nianling), false);
                }
                else
                {
                    query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_nianling, nlxx), OperType.GreaterThanAndEquals);
                }
            }
            else
            {
                query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_nianling, Convert.ToInt32(Request["v_nianling"].ToString().Trim())), OperType.Equals);
            }
        }
        if (Request["v_shuxiang"] != null && Request["v_shuxiang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_shuxiang, new Guid(Request["v_shuxiang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_xingzuo"] != null && Request["v_xingzuo"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xingzuo, new Guid(Request["v_xingzuo"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_shengao"] != null && Request["v_shengao"].ToString().Trim() != string.Empty)
        {
            // Single integer values are matched exactly; the v_sshengao/v_eshengao range above is
            // the way to filter a span of this column.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_shengao, Convert.ToInt32(Request["v_shengao"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_tizhong"] != null && Request["v_tizhong"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_tizhong, Convert.ToInt32(Request["v_tizhong"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_tixing"] != null && Request["v_tixing"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_tixing, new Guid(Request["v_tixing"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_xuexing"] != null && Request["v_xuexing"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xuexing, new Guid(Request["v_xuexing"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_jkzhuangkuang"] != null && Request["v_jkzhuangkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_jkzhuangkuang, new Guid(Request["v_jkzhuangkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_xueli"] != null && Request["v_xueli"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xueli, new Guid(Request["v_xueli"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_biyexuexiao"] != null && Request["v_biyexuexiao"].ToString().Trim() != string.Empty)
        {
            // Exact match after Trim, unlike the Contains used for v_numberID and v_xingming.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_biyexuexiao, Request["v_biyexuexiao"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_zhuanye"] != null && Request["v_zhuanye"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhuanye, Request["v_zhuanye"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_hyzhuangkuang"] != null && Request["v_hyzhuangkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_hyzhuangkuang, new Guid(Request["v_hyzhuangkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_zinvqingkuang"] != null && Request["v_zinvqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zinvqingkuang, new Guid(Request["v_zinvqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_minzu"] != null && Request["v_minzu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_minzu, new Guid(Request["v_minzu"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_yueshouru"] != null && Request["v_yueshouru"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_yueshouru, new Guid(Request["v_yueshouru"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_zhufangqingkuang"] != null && Request["v_zhufangqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhufangqingkuang, new Guid(Request["v_zhufangqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_beicheqingkuang"] != null && Request["v_beicheqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_beicheqingkuang, new Guid(Request["v_beicheqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_hujidi"] != null && Request["v_hujidi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_hujidi, new Guid(Request["v_hujidi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_juzhudi"] != null && Request["v_juzhudi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_juzhudi, new Guid(Request["v_juzhudi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_shifouxiyan"] != null && Request["v_shifouxiyan"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_shifouxiyan, new Guid(Request["v_shifouxiyan"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_shifouhejiu"] != null && Request["v_shifouhejiu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_shifouhejiu, new Guid(Request["v_shifouhejiu"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_jiatingchengyuan"] != null && Request["v_jiatingchengyuan"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_jiatingchengyuan, Request["v_jiatingchengyuan"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_zhaopianshuoming"] != null && Request["v_zhaopianshuoming"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhaopianshuoming, Request["v_zhaopianshuoming"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_gongkaizhaopian"] != null && Request["v_gongkaizhaopian"].ToString().Trim() != string.Empty)
        {
            // Convert.ToBoolean accepts only "True" or "False" in any letter case; "1", "on" or
            // "yes" throws FormatException.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_gongkaizhaopian, Convert.ToBoolean(Request["v_gongkaizhaopian"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_zhaopian"] != null && Request["v_zhaopian"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhaopian, Request["v_zhaopian"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_hueiyuanzhuangtai"] != null && Request["v_hueiyuanzhuangtai"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_hueiyuanzhuangtai, new Guid(Request["v_hueiyuanzhuangtai"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_chengxindu"] != null && Request["v_chengxindu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_chengxindu, new Guid(Request["v_chengxindu"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_beizhu"] != null && Request["v_beizhu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_beizhu, Request["v_beizhu"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_gongzuodidian"] != null && Request["v_gongzuodidian"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_gongzuodidian, new Guid(Request["v_gongzuodidian"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_zhiye"] != null && Request["v_zhiye"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhiye, new Guid(Request["v_zhiye"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_zhicheng"] != null && Request["v_zhicheng"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhicheng, Request["v_zhicheng"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_zhiwu"] != null && Request["v_zhiwu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_zhiwu, Request["v_zhiwu"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_gongzuodanwei"] != null && Request["v_gongzuodanwei"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_gongzuodanwei, Request["v_gongzuodanwei"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_danweixingzhi"] != null && Request["v_danweixingzhi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_danweixingzhi, new Guid(Request["v_danweixingzhi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_xingge"] != null && Request["v_xingge"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xingge, new Guid(Request["v_xingge"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_tcjzhengshu"] != null && Request["v_tcjzhengshu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_tcjzhengshu, Request["v_tcjzhengshu"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_teshuyaoqiu"] != null && Request["v_teshuyaoqiu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_teshuyaoqiu, Request["v_teshuyaoqiu"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_dnianling"] != null && Request["v_dnianling"].ToString().Trim() != string.Empty)
        {
            // The v_d... parameters come as boolean flags beside integer or Guid values. Each one
            // is matched by equality on its own column, so sending a value without its flag still
            // filters on that value alone.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dnianling, Convert.ToBoolean(Request["v_dnianling"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dmnianling"] != null && Request["v_dmnianling"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dmnianling, Convert.ToInt32(Request["v_dmnianling"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dxnianling"] != null && Request["v_dxnianling"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dxnianling, Convert.ToInt32(Request["v_dxnianling"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dshengao"] != null && Request["v_dshengao"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dshengao, Convert.ToBoolean(Request["v_dshengao"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dmshengao"] != null && Request["v_dmshengao"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dmshengao, Convert.ToInt32(Request["v_dmshengao"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dxshengao"] != null && Request["v_dxshengao"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dxshengao, Convert.ToInt32(Request["v_dxshengao"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dxueli"] != null && Request["v_dxueli"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dxueli, Convert.ToBoolean(Request["v_dxueli"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dmxueli"] != null && Request["v_dmxueli"].ToString().Trim() != string.Empty)
        {
            // Same flag/value pattern, but this value is parsed as a Guid key.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dmxueli, new Guid(Request["v_dmxueli"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dyueshouru"] != null && Request["v_dyueshouru"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dyueshouru, Convert.ToBoolean(Request["v_dyueshouru"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dmyueshouru"] != null && Request["v_dmyueshouru"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dmyueshouru, new Guid(Request["v_dmyueshouru"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dishyzhuangkuang"] != null && Request["v_dishyzhuangkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dishyzhuangkuang, Convert.ToBoolean(Request["v_dishyzhuangkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dhyzhuangkuang"] != null && Request["v_dhyzhuangkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dhyzhuangkuang, new Guid(Request["v_dhyzhuangkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_diszinvqingkuang"] != null && Request["v_diszinvqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_diszinvqingkuang, Convert.ToBoolean(Request["v_diszinvqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dzinvqingkuang"] != null && Request["v_dzinvqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dzinvqingkuang, new Guid(Request["v_dzinvqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_diszhufangqingkuang"] != null && Request["v_diszhufangqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_diszhufangqingkuang, Convert.ToBoolean(Request["v_diszhufangqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dzhufangqingkuang"] != null && Request["v_dzhufangqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dzhufangqingkuang, new Guid(Request["v_dzhufangqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_disbeicheqingkuang"] != null && Request["v_disbeicheqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_disbeicheqingkuang, Convert.ToBoolean(Request["v_disbeicheqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dbeicheqingkuang"] != null && Request["v_dbeicheqingkuang"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dbeicheqingkuang, new Guid(Request["v_dbeicheqingkuang"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_diszhiye"] != null && Request["v_diszhiye"].ToString().Trim() != string.Empty)
        {
            // Boolean flag columns in this group follow the same Convert.ToBoolean rule as
            // v_gongkaizhaopian.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_diszhiye, Convert.ToBoolean(Request["v_diszhiye"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dzhiye"] != null && Request["v_dzhiye"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dzhiye, new Guid(Request["v_dzhiye"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dishujidi"] != null && Request["v_dishujidi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dishujidi, Convert.ToBoolean(Request["v_dishujidi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dhujidi"] != null && Request["v_dhujidi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dhujidi, new Guid(Request["v_dhujidi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_disjuzhudi"] != null && Request["v_disjuzhudi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_disjuzhudi, Convert.ToBoolean(Request["v_disjuzhudi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_djuzhudi"] != null && Request["v_djuzhudi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_djuzhudi, new Guid(Request["v_djuzhudi"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_disgongzuodidian"] != null && Request["v_disgongzuodidian"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_disgongzuodidian, Convert.ToBoolean(Request["v_disgongzuodidian"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dgongzuodidian"] != null && Request["v_dgongzuodidian"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dgongzuodidian, new Guid(Request["v_dgongzuodidian"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_disshifouxiyan"] != null && Request["v_disshifouxiyan"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_disshifouxiyan, Convert.ToBoolean(Request["v_disshifouxiyan"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dshifouxiyan"] != null && Request["v_dshifouxiyan"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dshifouxiyan, new Guid(Request["v_dshifouxiyan"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_disshifouhejiu"] != null && Request["v_disshifouhejiu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_disshifouhejiu, Convert.ToBoolean(Request["v_disshifouhejiu"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dshifouhejiu"] != null && Request["v_dshifouhejiu"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dshifouhejiu, new Guid(Request["v_dshifouhejiu"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_dianhua"] != null && Request["v_dianhua"].ToString().Trim() != string.Empty)
        {
            // Contact fields are matched exactly after Trim, with no partial matching.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dianhua, Request["v_dianhua"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_shouji"] != null && Request["v_shouji"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_shouji, Request["v_shouji"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_tongxindizhi"] != null && Request["v_tongxindizhi"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_tongxindizhi, Request["v_tongxindizhi"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_youbian"] != null && Request["v_youbian"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_youbian, Request["v_youbian"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_qqmsn"] != null && Request["v_qqmsn"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_qqmsn, Request["v_qqmsn"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_dianziyoujian"] != null && Request["v_dianziyoujian"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_dianziyoujian, Request["v_dianziyoujian"].ToString().Trim()), OperType.Equals);
        }
        if (Request["v_index"] != null && Request["v_index"].ToString().Trim() != string.Empty)
        {
            // v_index is the same column used as the final sort key in Page_Load; here it narrows
            // the result to one index value.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_index, Convert.ToInt32(Request["v_index"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_cemp"] != null && Request["v_cemp"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_cemp, new Guid(Request["v_cemp"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_cdate"] != null && Request["v_cdate"].ToString().Trim() != string.Empty)
        {
            // DateTime.Parse reads the text with the server's current culture, and equality then
            // requires the stored value to match to the full time precision.
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_cdate, DateTime.Parse(Request["v_cdate"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_uemp"] != null && Request["v_uemp"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_uemp, new Guid(Request["v_uemp"].ToString().Trim())), OperType.Equals);
        }
        if (Request["v_udate"] != null && Request["v_udate"].ToString().Trim() != string.Empty)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_udate, DateTime.Parse(Request["v_udate"].ToString().Trim())), OperType.Equals);
        }
        // Any non-blank shengri value turns this filter on; its content is never read.
        if (Request["shengri"] != null && Request["shengri"].ToString().Trim() != string.Empty)
        {
            // Matches rows whose v_chushengnianyue falls on today's month and day. "Today" here
            // comes from getdate() on the database server, whereas the v_chushengnianyue filter
            // above builds its date from the web server's DateTime.Now.
            query.AddParam("datediff(day, dateadd(year, datediff(year, v_chushengnianyue, getdate()), v_chushengnianyue), getdate())=0", false);
        }
    }
    
}
