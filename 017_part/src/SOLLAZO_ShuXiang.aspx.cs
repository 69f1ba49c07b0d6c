/*
 * Handles an admin list of value/sort entries through query or form fields and answers in JSON.
 * Page_Load rejects callers who are not logged in or lack the parameter-settings permission, then
 * runs the first matching action among saving an entry, returning one page, deleting a key and
 * deleting a comma-separated key list. Each action serializes its result with Jayrock and ends the
 * response itself, so Page_Load needs no shared output step.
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
public partial class marriage_admin_Paramter_SOLLAZO_ShuXiang : System.Web.UI.Page
{
    SOLLAZO_ShuXiang_BLL bll = new SOLLAZO_ShuXiang_BLL();
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List ral = new SOLLAZO_Authority_List();
        // Without this permission, the request ends after writing the plain-text notice.
        if (ral.NotContains(SOLLAZO_Config_BLL.canshushezhi))
        {
            Response.Write("无效的权限");
            Response.End();
        }

         if (Request["value"] != null && Request["sort"] != null)
        {
            this.AddValue(Request["value"].ToString(), Convert.ToInt32(Request["sort"]));
            return;
        }
         // rows and page must both be present and numeric; rows gives the page size and page the
         // page number.
         if (Request["rows"] != null && Request["page"] != null)
         {
             this.PageInfo(Convert.ToInt32(Request["rows"]), Convert.ToInt32(Request["page"]));
             return;
         }
          // The single-key delete takes precedence, so a request with both deleteKey and
          // deleteList deletes only the single key.
          if (Request["deleteKey"] != null)
         {
             this.DeleteItem(Request["deleteKey"].ToString());
             return;
         }
             if (Request["deleteList"] != null)
             {
                 string[] keys = Request["DeleteList"].ToString().Split(',');
                 this.DeleteList(keys);
             }
        
    }

   
    private void AddValue(string Value, int Sort)
    {
        JsonObject json = new JsonObject();
        if (Request["key"] != null && Request["key"].ToString() != string.Empty)
        {
            // The loaded model is changed in place and passed to Update, so fields other than
            // sort, value and cdate keep their stored values.
            SOLLAZO_ShuXiang_Model MyModel = bll.GetModel(new Guid(Request["key"].ToString()));
            MyModel.sx_sort = Sort;
            MyModel.sx_value = Value;
            MyModel.sx_cdate = DateTime.Now;
            bool success = bll.Update(MyModel);

            json.Accumulate("state", success ? 1 : 0);
            Response.Write(json);
            Response.End();
        }
        else
        {
            SOLLAZO_ShuXiang_Model MyModel = new SOLLAZO_ShuXiang_Model();
            // New ids are generated here with Guid.NewGuid before Add, so the client gets no id
            // back; it only receives state.
            MyModel.sx_id = Guid.NewGuid();
            MyModel.sx_sort = Sort;
            MyModel.sx_value = Value;
            MyModel.sx_cdate = DateTime.Now;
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
          
            // A single key is wrapped in a one-element array so it can use the same Delete as the
            // list action; only a return of 1 counts as deleted.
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
            // Any exception becomes state -1 with a message asking whether related records exist;
            // the exception details are not sent.
            json.Accumulate("data", " 删除操作失败！是否存在关联信息！");
        }

        Response.Write(json);
        Response.End();
    }

    private void DeleteList(string[] keys)
    {
        JsonObject json = new JsonObject();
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
    protected void PageInfo( int pagesize, int pageindex)
	{
		JsonObject json = new JsonObject();
		int totalnum=0;
		#region 构造查询语句

		// The query reads four columns, and each output row below uses exactly these four.
		MyQuery myQuery=new MyQuery(new MyFrom(SOLLAZO_ShuXiang_DAL.TableName));
		myQuery.AddColumn(SOLLAZO_ShuXiang_DAL.sx_id);
		myQuery.AddColumn(SOLLAZO_ShuXiang_DAL.sx_value);
		myQuery.AddColumn(SOLLAZO_ShuXiang_DAL.sx_sort);
        myQuery.AddColumn(SOLLAZO_ShuXiang_DAL.sx_cdate);

		if (Request["sort"] != null && Request["order"] != null)
		{
            string sortColumn = Request["sort"].ToString();
            if (sortColumn == SOLLAZO_ShuXiang_DAL.sx_id || sortColumn == SOLLAZO_ShuXiang_DAL.sx_value
                || sortColumn == SOLLAZO_ShuXiang_DAL.sx_sort || sortColumn == SOLLAZO_ShuXiang_DAL.sx_cdate)
            {
                // Client ordering is applied first, so it has priority over the fixed orders added
                // below.
                myQuery.AddOrder(sortColumn, Request["order"] == "desc" ? true : false);
            }
		}
        myQuery.AddOrder(SOLLAZO_ShuXiang_DAL.sx_sort);
        // The fixed sort and index orders follow any client choice, which keeps row order stable
        // when the client column has equal values.
        myQuery.AddOrder(SOLLAZO_ShuXiang_DAL.sx_index);
		#endregion
		DataTable dtPageQueryItem=bll.PageingQuery( pageindex, pagesize, myQuery,out totalnum);
		json.Accumulate("total", totalnum);
		JsonArray diarr = new JsonArray();
		for (int i = 0; i < dtPageQueryItem.Rows.Count; i++)
		{
			DataRow dr = dtPageQueryItem.Rows[i];
			JsonObject jod = new JsonObject();
			jod.Accumulate("id", dr[SOLLAZO_ShuXiang_DAL.sx_id].ToString());
            jod.Accumulate("value", dr[SOLLAZO_ShuXiang_DAL.sx_value].ToString());
            jod.Accumulate("sort", dr[SOLLAZO_ShuXiang_DAL.sx_sort].ToString());
            jod.Accumulate("cdate", dr[SOLLAZO_ShuXiang_DAL.sx_cdate].ToString());
			diarr.Add(jod);
		}
		// The response has the shape {"total": n, "rows": [{"id","value","sort","cdate"}, ...]},
		// with every row value as a string.
		json.Accumulate("rows", diarr);
		Response.Write(json);
		Response.End();
	}
    #endregion 
}
