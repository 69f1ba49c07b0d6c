/*
 * Backs an admin grid of value/sort entries with JSON endpoints. Page_Load checks the login, then
 * the parameter-settings permission, then selects an action from the request fields in a fixed
 * order: save when value and sort are given, list when rows and page are given, otherwise delete
 * by deleteKey or by deleteList. Each action uses the shared bll field to reach the data, writes a
 * JsonObject and ends the response, so the remaining lifecycle does not run.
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
using Jayrock.Json;
using System.Security.Cryptography;
using Marriage_DAL;
using Marriage_DBUtility;


public partial class marriage_admin_Paramter_SOLLAZO_ZiNvQingKuang : System.Web.UI.Page
{
    SOLLAZO_ZiNvQingKuang_BLL bll = new SOLLAZO_ZiNvQingKuang_BLL();
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List ral = new SOLLAZO_Authority_List();
        if (ral.NotContains(SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            Response.End();
        }

         // The save test runs first; a request matching none of the four tests finishes Page_Load
         // without writing anything.
         if (Request["value"] != null && Request["sort"] != null)
        {
            this.AddValue(Request["value"].ToString(), Convert.ToInt32(Request["sort"]));
            return;
        }
         if (Request["rows"] != null && Request["page"] != null)
         {
             this.PageInfo(Convert.ToInt32(Request["rows"]), Convert.ToInt32(Request["page"]));
             return;
         }
          if (Request["deleteKey"] != null)
         {
             this.DeleteItem(Request["deleteKey"].ToString());
             return;
         }
             if (Request["deleteList"] != null)
             {
                 // Keys are split on commas only; spaces around them are kept, so "a, b" passes "
                 // b" as the second key.
                 string[] keys = Request["DeleteList"].ToString().Split(',');
                 this.DeleteList(keys);
             }
        
    }

   
    private void AddValue(string Value, int Sort)
    {
        JsonObject json = new JsonObject();
        // A present, non-empty key selects edit; for example key=<guid>&value=x&sort=2 rewrites
        // that row, while value=x&sort=2 alone creates a new one.
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            SOLLAZO_ZiNvQingKuang_Model MyModel = bll.GetModel(new Guid(Request["key"].ToString()));
            MyModel.znqk_sort = Sort;
            MyModel.znqk_value = Value;
            MyModel.znqk_cdate = DateTime.Now;
            bool success = bll.Update(MyModel);

            // state is 1 when the save reports success and 0 otherwise; the delete actions use -1
            // for failure instead.
            json.Accumulate("state", success ? 1 : 0);
            Response.Write(json);
            Response.End();
        }
        else
        {
            SOLLAZO_ZiNvQingKuang_Model MyModel = new SOLLAZO_ZiNvQingKuang_Model();
            MyModel.znqk_id = Guid.NewGuid();
            MyModel.znqk_sort = Sort;
            MyModel.znqk_value = Value;
            MyModel.znqk_cdate = DateTime.Now;
            bool success = bll.Add(MyModel);

            json.Accumulate("state", success ? 1 : 0);
            Response.Write(json);
            Response.End();
        }

    }

    #region 删除操作
    private void DeleteItem(string key)
    {
        JsonObject json = new JsonObject();
        try
        {
          
            // Only a return of exactly 1 counts as success, so an unknown key, which gives 0,
            // reports the failure message.
            bool  success = bll.Delete(new string[1] { key } )==1?true:false ;
            if (success)
            {
                json.Accumulate("state", 1);
                json.Accumulate("data", "已删除该项!");
            }
            else
            {
                json.Accumulate("state", -1);
                json.Accumulate("data", "删除操作失败！");
            }
        }
        catch (Exception ex)
        {
            json.Accumulate("state", -1);
            json.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }

        Response.Write(json);
        Response.End();
    }

    private void DeleteList(string[] keys)
    {
        JsonObject json = new JsonObject();
        // [""] is what Split returns for an empty parameter; it is refused with state -1 before
        // Delete is called.
        if (keys.Length == 1 && keys[0] == string.Empty )
        {
            json.Accumulate("state", -1);
            json.Accumulate("data", "抱歉 无效的参数！");
        }
        else
        {
            try
            {
                // On success, data holds the number Delete returned, so the client can compare it
                // with the number of keys it sent.
                int i = bll.Delete(keys);
                json.Accumulate("state", 1);
                json.Accumulate("data", i);
            }
            catch (Exception ex)
            {
                json.Accumulate("state", -1);
                json.Accumulate("data", "删除操作失败！是否存在关联信息！");
            }
        } 

        Response.Write(json);
        Response.End();
    }

    #endregion

    #region 查询操作
    /// <summary>
    /// The first argument is the page size from rows and the second the page number from page;
    /// PageingQuery receives them as page number first, then page size.
    /// </summary>
    protected void PageInfo( int pagesize, int pageindex)
	{
		JsonObject json = new JsonObject();
		int totalnum=0;
		#region 构造查询语句

		MyQuery myQuery=new MyQuery(new MyFrom(SOLLAZO_ZiNvQingKuang_DAL.TableName));
		myQuery.AddColumn(SOLLAZO_ZiNvQingKuang_DAL.znqk_id);
		myQuery.AddColumn(SOLLAZO_ZiNvQingKuang_DAL.znqk_value);
		myQuery.AddColumn(SOLLAZO_ZiNvQingKuang_DAL.znqk_sort);
        myQuery.AddColumn(SOLLAZO_ZiNvQingKuang_DAL.znqk_cdate);

		if (Request["sort"] != null && Request["order"] != null)
		{
            string sortColumn = Request["sort"].ToString();
            // Only a name equal to one of the four listed column constants is accepted, so request
            // text is never used as a column name; any other value adds no client order.
            if (sortColumn == SOLLAZO_ZiNvQingKuang_DAL.znqk_id || sortColumn == SOLLAZO_ZiNvQingKuang_DAL.znqk_value
                || sortColumn == SOLLAZO_ZiNvQingKuang_DAL.znqk_sort || sortColumn == SOLLAZO_ZiNvQingKuang_DAL.znqk_cdate)
            {
                myQuery.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
            }
		}
        myQuery.AddOrder(SOLLAZO_ZiNvQingKuang_DAL.znqk_sort);
        // These orders are added on every listing, after any client column, so entries with equal
        // client values fall back to sort, then index.
        myQuery.AddOrder(SOLLAZO_ZiNvQingKuang_DAL.znqk_index);
		#endregion
		DataTable dtPageQueryItem=bll.PageingQuery( pageindex, pagesize, myQuery,out totalnum);
		json.Accumulate("total", totalnum);
		JsonArray diarr = new JsonArray();
		for (int i = 0; i < dtPageQueryItem.Rows.Count; i++)
		{
			DataRow dr = dtPageQueryItem.Rows[i];
			JsonObject jod = new JsonObject();
			jod.Accumulate("id", dr[SOLLAZO_ZiNvQingKuang_DAL.znqk_id].ToString());
            jod.Accumulate("value", dr[SOLLAZO_ZiNvQingKuang_DAL.znqk_value].ToString());
            jod.Accumulate("sort", dr[SOLLAZO_ZiNvQingKuang_DAL.znqk_sort].ToString());
            // ToString turns each value into text, so numbers and dates reach the client as
            // strings.
            jod.Accumulate("cdate", dr[SOLLAZO_ZiNvQingKuang_DAL.znqk_cdate].ToString());
			diarr.Add(jod);
		}
		json.Accumulate("rows", diarr);
		Response.Write(json);
		Response.End();
	}
    #endregion 
}
