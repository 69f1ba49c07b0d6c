/*
 * Deletes visit records for a caller with the delete right and answers with JSON {state, data}. A
 * deleteKey deletes one record and takes precedence; otherwise deleteList deletes a
 * comma-separated set. With neither parameter, nothing is written.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using Jayrock.Json;
using Marriage_Common;//调用公共类
using Marriage_Model;
using Marriage_DBUtility;
using Marriage_DAL;
using Marriage_BLL;

public partial class marriage_admin_SOLLAZO_VIP_Visit_SOLLAZO_VIP_Visit_Delete : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authorityList = new SOLLAZO_Authority_List();
        // Deleting requires only the delete right, not a view right.
        if (authorityList.NotContains(SOLLAZO_VIP_BLL.VIPDelete))
        {
            Response.Write("没有权限");
            Response.End();
        }
        if (Request["deleteKey"] != null)
        {
            SOLLAZO_VIP_Visit_BLL bll = new SOLLAZO_VIP_Visit_BLL();
            JsonObject jsonResult = new JsonObject();
            try
            {
                // Success means Delete returned exactly 1, and any other count gives state -1 with
                // the failure message.
                bool flag = bll.Delete(new string[] { Request["deleteKey"].ToString() }) == 1 ? true : false;
                if (flag)
                {                       
                    jsonResult.Accumulate("state", 1);
                    jsonResult.Accumulate("data", "已删除该项!");
                }
                else
                {
                    jsonResult.Accumulate("state", -1);
                    jsonResult.Accumulate("data", "删除操作失败！");
                }
            }
            catch (Exception)
            {
                // Any exception from the delete becomes state -1, with a message suggesting that
                // related records may block it.
                jsonResult.Accumulate("state", -1);
                jsonResult.Accumulate("data", " 删除操作失败！是否存在关联信息！");
            }
            Response.Write(jsonResult);
            Response.End();
        }
        else if (Request["deleteList"] != null)
        {
            SOLLAZO_VIP_Visit_BLL bll = new SOLLAZO_VIP_Visit_BLL();
            JsonObject jsonResult = new JsonObject();
            // The list is trimmed only as a whole, so "a, b" keeps the leading space on " b", and
            // Split keeps empty entries, so "a,,b" passes an empty key to Delete.
            string list = Request["deleteList"].ToString().Trim();
            if (list.Trim() == string.Empty)
            {
                jsonResult.Accumulate("state", -1);
                jsonResult.Accumulate("data", "抱歉 无效的参数！");
            }
            else
            {
                try
                {
                    string[] str = list.Split(',');
                    int n = bll.Delete(str);
                    // state is 1 whenever Delete returns without throwing, and data is whatever
                    // count it returned, including 0.
                    jsonResult.Accumulate("state", 1);
                    jsonResult.Accumulate("data", n);
                }
                catch (Exception)
                {
                    jsonResult.Accumulate("state", -1);
                    jsonResult.Accumulate("data", "删除操作失败！是否存在关联信息！");
                   
                }
            }
            Response.Write(jsonResult);
            Response.End();
        }

    }
}
