using System;
using System.Data;
using System.Web;
using System.Web.UI;
using Jayrock.Json;
using Marriage_DAL;
using Marriage_BLL;
using Marriage_DBUtility;

/// <summary>
/// Paged JSON source ({total, rows}) of the member picker (SOLLAZO_VIP_Select.aspx), which the
/// visit, payment and appointment forms open to choose a member. Like the picker it needs only a
/// staff login, and it shows every member, since an appointment pairs members that different
/// employees recorded; it gives only what a choice needs (number, name, sex, age), never the
/// contact details. Filters: v_numberID and v_xingming match a part, v_xingbie matches exactly.
/// </summary>
public partial class marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_SelectDataView : System.Web.UI.Page
{
    SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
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
        if (Request["sort"] == "v_numberID" || Request["sort"] == "v_xingming" || Request["sort"] == "v_nianling")
        {
            query.AddOrder(Request["sort"], Request["order"] == "desc");
        }
        query.AddOrder(SOLLAZO_VIP_DAL.v_index);

        marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_Dataview.AddTextFilters(bll, query, Request);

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
            array.Add(ob);
        }
        json.Accumulate("rows", array);
        Response.ContentType = "application/json";
        Response.Write(json);
        Response.End();
    }
}
