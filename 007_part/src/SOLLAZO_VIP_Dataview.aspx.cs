using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using Jayrock.Json;
using Marriage_Model;
using Marriage_DAL;
using Marriage_BLL;
using Marriage_DBUtility;

/// <summary>
/// Paged JSON source ({total, rows}) of the member list (SOLLAZO_VIP.aspx) and of the search page's
/// results (SOLLAZO_VIP_Query.aspx, which sends mode=query), read through the member BLL's
/// PageingQuery as the other lists are. It answers the datagrid's rows, page, sort and order, and
/// the filters the list and the search form send (BuildQuery).
/// The list needs the show right (VIPShow) or the all-show right (VIPAllShow), the search the query
/// right (VIPQuery) or the all-query right (VIPAllQuery); without the "all" right of its kind a user
/// sees only the members that his own employee recorded (v_cemp).
/// </summary>
public partial class marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_Dataview : System.Web.UI.Page
{
    SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();
        bool search = Request["mode"] == "query";
        string right = search ? SOLLAZO_VIP_BLL.VIPQuery : SOLLAZO_VIP_BLL.VIPShow;
        string allRight = search ? SOLLAZO_VIP_BLL.VIPAllQuery : SOLLAZO_VIP_BLL.VIPAllShow;
        if (auth.NotContains(right) && auth.NotContains(allRight))
        {
            Response.Write("没有权限");
            Response.End();
        }

        if (Request["rows"] == null || Request["page"] == null)
        {
            return;
        }
        int rows = int.Parse(Request["rows"]);
        int page = int.Parse(Request["page"]);

        MyQuery query = new MyQuery(new MyFrom(SOLLAZO_VIP_DAL.TableName));
        query.AddColumn(SOLLAZO_VIP_DAL.v_id);
        query.AddColumn(SOLLAZO_VIP_DAL.v_numberID);
        query.AddColumn(SOLLAZO_VIP_DAL.v_xingming);
        query.AddColumn(SOLLAZO_VIP_DAL.v_xingbie);
        query.AddColumn(SOLLAZO_VIP_DAL.v_nianling);
        query.AddColumn(SOLLAZO_VIP_DAL.v_ruhueiriqi);
        query.AddColumn(SOLLAZO_VIP_DAL.v_cemp);
        query.AddColumn(SOLLAZO_VIP_DAL.v_cdate);
        // The names of the chosen options and of the recording employee.
        query.AddColumn("(Select hylx_value From SOLLAZO_HueiYuanLeiXing where hylx_id=v_leixing) as leixing_name");
        query.AddColumn("(Select hyzt_value From SOLLAZO_HueiYuanZhuangTai where hyzt_id=v_hueiyuanzhuangtai) as zhuangtai_name");
        query.AddColumn("(Select e_name From SOLLAZO_Employee where e_id=v_cemp) as cemp_name");

        if (Request["sort"] != null && Regex.IsMatch(Request["sort"], @"^[A-Za-z_][A-Za-z0-9_\.]*$"))
        {
            query.AddOrder(Request["sort"], Request["order"] == "desc");
        }
        // The entry order breaks ties and is the order when the grid sends none, so a member just
        // added is on the last page.
        query.AddOrder(SOLLAZO_VIP_DAL.v_index);

        BuildQuery(query);

        // Own records only without the "all" right.
        if (auth.NotContains(allRight))
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_cemp, auth.UserModel().ea_eid), OperType.Equals);
        }

        int count;
        DataTable dt = bll.PageingQuery(page, rows, query, out count);

        JsonObject json = new JsonObject();
        json.Accumulate("total", count);
        JsonArray array = new JsonArray();
        foreach (DataRow dr in dt.Rows)
        {
            JsonObject ob = new JsonObject();
            ob.Accumulate("id", dr[SOLLAZO_VIP_DAL.v_id].ToString());
            ob.Accumulate("v_numberID", dr[SOLLAZO_VIP_DAL.v_numberID].ToString());
            ob.Accumulate("v_xingming", dr[SOLLAZO_VIP_DAL.v_xingming].ToString());
            ob.Accumulate("v_xingbie", dr[SOLLAZO_VIP_DAL.v_xingbie].ToString());
            ob.Accumulate("v_nianling", dr[SOLLAZO_VIP_DAL.v_nianling].ToString());
            ob.Accumulate("v_leixing", dr["leixing_name"].ToString());
            ob.Accumulate("v_hueiyuanzhuangtai", dr["zhuangtai_name"].ToString());
            ob.Accumulate("v_ruhueiriqi", Day(dr[SOLLAZO_VIP_DAL.v_ruhueiriqi]));
            ob.Accumulate("v_cemp", dr["cemp_name"].ToString());
            ob.Accumulate("v_cdate", Day(dr[SOLLAZO_VIP_DAL.v_cdate]));
            array.Add(ob);
        }
        json.Accumulate("rows", array);
        Response.ContentType = "application/json";
        Response.Write(json);
        Response.End();
    }

    private static string Day(object value)
    {
        return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : string.Empty;
    }

    /// <summary>
    /// The filters: the number and the name match a part, the sex and the options match exactly,
    /// the age and the join date take a range. A value that is not of the column's kind is left out.
    /// </summary>
    public void BuildQuery(MyQuery query)
    {
        AddTextFilters(bll, query, Request);
        int number;
        if (int.TryParse(Value(Request, "minnianling"), out number))
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_nianling, number), OperType.GreaterThanAndEquals);
        }
        if (int.TryParse(Value(Request, "maxnianling"), out number))
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_nianling, number), OperType.LessThanAndEquals);
        }
        DateTime day;
        if (DateTime.TryParse(Value(Request, "minruhueiriqi"), out day))
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_ruhueiriqi, day.Date), OperType.GreaterThanAndEquals);
        }
        if (DateTime.TryParse(Value(Request, "maxruhueiriqi"), out day))
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_ruhueiriqi, day.Date.AddDays(1).AddSeconds(-1)), OperType.LessThanAndEquals);
        }
        // The option filters of the list (rptHylx, rptHyzt) and of the search form's 12 lists.
        string[] options =
        {
            SOLLAZO_VIP_DAL.v_leixing, SOLLAZO_VIP_DAL.v_hueiyuanzhuangtai, SOLLAZO_VIP_DAL.v_hyzhuangkuang,
            SOLLAZO_VIP_DAL.v_zinvqingkuang, SOLLAZO_VIP_DAL.v_xueli, SOLLAZO_VIP_DAL.v_yueshouru,
            SOLLAZO_VIP_DAL.v_zhufangqingkuang, SOLLAZO_VIP_DAL.v_beicheqingkuang, SOLLAZO_VIP_DAL.v_hujidi,
            SOLLAZO_VIP_DAL.v_juzhudi, SOLLAZO_VIP_DAL.v_zhiye, SOLLAZO_VIP_DAL.v_gongzuodidian
        };
        foreach (string column in options)
        {
            Guid id;
            if (Guid.TryParse(Value(Request, column), out id))
            {
                query.AddParam(bll.GetParam(column, id), OperType.Equals);
            }
        }
    }

    /// <summary>
    /// The filters that the member picker (SOLLAZO_VIP_SelectDataView) shares with the list: the
    /// number and the name match a part, the sex matches exactly.
    /// </summary>
    internal static void AddTextFilters(SOLLAZO_VIP_BLL bll, MyQuery query, HttpRequest request)
    {
        string text = Value(request, "v_numberID");
        if (text != null)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_numberID, text), OperType.Contains);
        }
        text = Value(request, "v_xingming");
        if (text != null)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xingming, text), OperType.Contains);
        }
        text = Value(request, "v_xingbie");
        if (text != null)
        {
            query.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_xingbie, text), OperType.Equals);
        }
    }

    /// <summary>The trimmed request value, or null when it is missing or blank.</summary>
    private static string Value(HttpRequest request, string name)
    {
        string value = request[name];
        return value == null || value.Trim() == string.Empty ? null : value.Trim();
    }
}
