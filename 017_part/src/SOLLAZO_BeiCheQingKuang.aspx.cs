/*
 * Serves an admin list of value/sort entries as JSON driven by request fields, not by page markup.
 * Page_Load first checks the login and the parameter-settings permission. It then runs at most one
 * action, chosen by which fields are present: save, page listing, single delete or multi delete.
 * Each action builds a JsonObject, writes it and ends the response. All data access goes through
 * the one bll instance.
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
public partial class marriage_admin_Paramter_SOLLAZO_BeiCheQingKuang : System.Web.UI.Page
{
    SOLLAZO_BeiCheQingKuang_BLL bll = new SOLLAZO_BeiCheQingKuang_BLL();
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List ral = new SOLLAZO_Authority_List();
        // Response.End stops the request here, so a caller without this permission gets only the
        // plain-text message and none of the actions below run.
        if (ral.NotContains(SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            Response.End();
        }

         // The checks run in this order and each one returns. A request carrying value and sort is
         // treated as a save even if it also has rows and page, while a listing request can send
         // sort and order without value and still reach PageInfo.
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
                 // Splitting an empty parameter yields one empty string, which DeleteList rejects;
                 // "a,b" gives two keys.
                 string[] keys = Request["DeleteList"].ToString().Split(',');
                 this.DeleteList(keys);
             }
        
    }

   
    private void AddValue(string Value, int Sort)
    {
        JsonObject json = new JsonObject();
        // A non-empty key means edit, and it must parse as a Guid; otherwise the Guid constructor
        // throws a FormatException before anything is saved.
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            SOLLAZO_BeiCheQingKuang_Model MyModel = bll.GetModel(new Guid(Request["key"].ToString()));
            MyModel.bcqk_sort = Sort;
            MyModel.bcqk_value = Value;
            MyModel.bcqk_cdate = DateTime.Now;
            bool success = bll.Update(MyModel);

            json.Accumulate("state", success ? 1 : 0);
            Response.Write(json);
            Response.End();
        }
        else
        {
            SOLLAZO_BeiCheQingKuang_Model MyModel = new SOLLAZO_BeiCheQingKuang_Model();
            MyModel.bcqk_id = Guid.NewGuid();
            MyModel.bcqk_sort = Sort;
            MyModel.bcqk_value = Value;
            MyModel.bcqk_cdate = DateTime.Now;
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
          
            // Counts as success only when Delete returns exactly 1; 0 or any other count becomes
            // state -1 with the generic failure text.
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
        // Only the single-empty-element case is rejected; a list like "a,,b" still reaches Delete
        // with an empty middle key.
        if (keys.Length == 1 && keys[0] == string.Empty )
        {
            json.Accumulate("state", -1);
            json.Accumulate("data", "抱歉 无效的参数！");
        }
        else
        {
            try
            {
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
    /// pagesize comes from the rows field and pageindex from page, and PageingQuery takes them in
    /// the opposite order, index first.
    /// </summary>
    protected void PageInfo( int pagesize, int pageindex)
	{
		JsonObject json = new JsonObject();
		int totalnum=0;
		#region 构造查询语句

		MyQuery myQuery=new MyQuery(new MyFrom(SOLLAZO_BeiCheQingKuang_DAL.TableName));
		myQuery.AddColumn(SOLLAZO_BeiCheQingKuang_DAL.bcqk_id);
		myQuery.AddColumn(SOLLAZO_BeiCheQingKuang_DAL.bcqk_value);
		myQuery.AddColumn(SOLLAZO_BeiCheQingKuang_DAL.bcqk_sort);
        myQuery.AddColumn(SOLLAZO_BeiCheQingKuang_DAL.bcqk_cdate);

		if (Request["sort"] != null && Request["order"] != null)
		{
            string sortColumn = Request["sort"].ToString();
            // Only a name equal to one of the four selected column constants is used for ordering,
            // so request text never becomes a column name; any other value is ignored without
            // error.
            if (sortColumn == SOLLAZO_BeiCheQingKuang_DAL.bcqk_id || sortColumn == SOLLAZO_BeiCheQingKuang_DAL.bcqk_value
                || sortColumn == SOLLAZO_BeiCheQingKuang_DAL.bcqk_sort || sortColumn == SOLLAZO_BeiCheQingKuang_DAL.bcqk_cdate)
            {
                myQuery.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
            }
		}
        // These orders are always appended after any client-chosen one, so they act as
        // tie-breakers. Without a client sort, rows follow sort, then index.
        myQuery.AddOrder(SOLLAZO_BeiCheQingKuang_DAL.bcqk_sort);
        myQuery.AddOrder(SOLLAZO_BeiCheQingKuang_DAL.bcqk_index);
		#endregion
		DataTable dtPageQueryItem=bll.PageingQuery( pageindex, pagesize, myQuery,out totalnum);
		json.Accumulate("total", totalnum);
		JsonArray diarr = new JsonArray();
		for (int i = 0; i < dtPageQueryItem.Rows.Count; i++)
		{
			DataRow dr = dtPageQueryItem.Rows[i];
			JsonObject jod = new JsonObject();
			jod.Accumulate("id", dr[SOLLAZO_BeiCheQingKuang_DAL.bcqk_id].ToString());
            jod.Accumulate("value", dr[SOLLAZO_BeiCheQingKuang_DAL.bcqk_value].ToString());
            jod.Accumulate("sort", dr[SOLLAZO_BeiCheQingKuang_DAL.bcqk_sort].ToString());
            // Every field is sent as a string, so sort arrives as text and cdate in the server
            // culture's date format.
            jod.Accumulate("cdate", dr[SOLLAZO_BeiCheQingKuang_DAL.bcqk_cdate].ToString());
			diarr.Add(jod);
		}
		json.Accumulate("rows", diarr);
		Response.Write(json);
		Response.End();
	}
    #endregion 
}
