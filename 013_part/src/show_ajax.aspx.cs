/*
 * Answers an AJAX member search. It reads the page number and filter values from the request and
 * builds a filtered query with the DBUtility query objects. It then fetches one page of ten rows
 * through the BLL, maps each row to a model, and writes the list as a JSON array. A filter is
 * added only when its parameter is non-empty, so a request with no filters returns an unfiltered
 * page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Marriage_DBUtility;
using Marriage_DAL;
using Marriage_BLL;
using Marriage_Model;
using Newtonsoft.Json;

public partial class mobile_ajax_show_ajax : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        //获取ajax传来的查询参数
        string sex = ""; string area = "";
        string ageFrom = ""; string ageTo = ""; string education = ""; string salary = "";
        int index = 1; int pageSize = 10;
        
        // The page parameter is required here, because int.Parse throws when it is missing or not
        // numeric.
        index = int.Parse(Request["page"]);
        sex = Request["sex"];
        area = Request["area"];
        ageFrom = Request["agefrom"];
        ageTo = Request["ageto"];
        education = Request["ed"];
        salary = Request["sa"];
        //使用DBUtility组合筛选查询语句【完整的查询语句】入门：参数条数建立多个if语句，出师：要注意动态sql数据类型
        MyFrom f = new MyFrom(SOLLAZO_VIP_DAL.TableName);
        MyQuery q = new MyQuery(f);
        q.AddColumn(SOLLAZO_VIP_DAL.v_id);
        q.AddColumn(SOLLAZO_VIP_DAL.v_zhaopian);
        q.AddColumn(SOLLAZO_VIP_DAL.v_numberID);
        q.AddColumn(SOLLAZO_VIP_DAL.v_nianling);
        q.AddColumn(SOLLAZO_VIP_DAL.v_jiguan);
        q.AddColumn(SOLLAZO_VIP_DAL.v_shengao);
        q.AddColumn(SOLLAZO_VIP_DAL.v_beizhu);
        q.AddOrder(SOLLAZO_VIP_DAL.v_index);
        q.AddColumn(SOLLAZO_VIP_DAL.v_xingbie);

        int ageFromValue;
        int ageToValue;
        if (!string.IsNullOrEmpty(sex))
        {
            // In each format, {1} is the column and {0} is the value. So sex=F becomes "column =
            // 'F'", with quotes inside the value doubled by SqlText.
            q.AddParam(string.Format("{1} = '{0}'", SqlText(sex), SOLLAZO_VIP_DAL.v_xingbie), false);
        }
        if (!string.IsNullOrEmpty(area))
        {
            q.AddParam(string.Format("{1} = '{0}'", SqlText(area), SOLLAZO_VIP_DAL.v_jiguan), false);
        }
        // TryParse means a non-numeric age is skipped instead of failing. For example, agefrom=25
        // adds "column >= 25" unquoted.
        if (!string.IsNullOrEmpty(ageFrom) && int.TryParse(ageFrom, out ageFromValue))
        {
            q.AddParam(string.Format("{1} >= {0}", ageFromValue, SOLLAZO_VIP_DAL.v_nianling), false);
        }
        if (!string.IsNullOrEmpty(ageTo) && int.TryParse(ageTo, out ageToValue))
        {
            q.AddParam(string.Format("{1} <= {0}", ageToValue, SOLLAZO_VIP_DAL.v_nianling), false);
        }
        if (!string.IsNullOrEmpty(education))
        {
            q.AddParam(string.Format("{1} = '{0}'", SqlText(education), SOLLAZO_VIP_DAL.v_xueli), false);
        }
        if (!string.IsNullOrEmpty(salary))
        {
            q.AddParam(string.Format("{1} = '{0}'", SqlText(salary), SOLLAZO_VIP_DAL.v_yueshouru), false);
        }


        int recordCount = 0;
        SOLLAZO_VIP_BLL bll = new Marriage_BLL.SOLLAZO_VIP_BLL();
        // The BLL receives the 1-based page index and a page size of 10. It fills recordCount with
        // the total number of matching rows.
        System.Data.DataTable da = bll.PageingQuery(index, pageSize, q, out recordCount);


        List<SOLLAZO_VIP_Model> list_user = new List<SOLLAZO_VIP_Model>();
        int j;
        for (j = 0; j < da.Rows.Count; j++)
        {
            DataRow dr = da.Rows[j];
            SOLLAZO_VIP_Model user = new SOLLAZO_VIP_Model();
            // These conversions throw if a cell is empty or malformed, so any bad row fails the
            // whole response.
            user.v_id = new Guid(dr["v_id"].ToString());
            user.v_zhaopian = dr["v_zhaopian"].ToString();
            user.v_numberID = dr["v_numberID"].ToString();
            user.v_nianling = int.Parse(dr["v_nianling"].ToString());
            user.v_jiguan = dr["v_jiguan"].ToString();
            user.v_shengao = int.Parse(dr["v_shengao"].ToString());
            user.v_beizhu = dr["v_beizhu"].ToString();
            user.v_xingbie = dr["v_xingbie"].ToString();
            list_user.Add(user);
        }
        string abc = JsonConvert.SerializeObject(list_user);
        Response.Write(abc);
        // Ending the response stops the page from appending its own markup after the JSON.
        Response.End();
    }

    /// <summary>
    /// Doubles each single quote so the value cannot close the surrounding quoted literal. Null
    /// passes through unchanged.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }
}
