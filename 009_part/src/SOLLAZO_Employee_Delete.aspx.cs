/*
 * Serves employee delete requests and answers in JSON. After the login and authority checks, a
 * deleteKey parameter deletes one record and a deleteList parameter deletes a comma-separated
 * batch. Both paths pass a string array to SOLLAZO_Employee_BLL.Delete and write an object with a
 * state of 1 or -1 and a data field before ending the response. If neither parameter is present,
 * the page does nothing further.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Marriage_BLL;
using Marriage_DAL;
using Marriage_DBUtility;
using Marriage_Model;
using Jayrock.Json;
using Marriage_Common;

public partial class marriage_admin_SOLLAZO_Employee_SOLLAZO_Employee_Delete : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authorityList = new SOLLAZO_Authority_List();
        if (authorityList.NotContains(SOLLAZO_Employee_BLL.EmployeeManager))
        {
            Response.Write("无效权限！");
            Response.End();
        }
        if (Request["deleteKey"] != null)
        {
            SOLLAZO_Employee_BLL bllS = new SOLLAZO_Employee_BLL();
            JsonObject J = new JsonObject();
            try
            {
                // Success means Delete returned exactly 1. Any other count, including 0 for a key
                // that matched nothing, is reported as a failure.
                bool b = bllS.Delete(new string[] { Request["deleteKey"].ToString() }) == 1 ? true : false;
                if (b)
                {
                    J.Accumulate("state", 1);
                    J.Accumulate("data", "已删除该项!");
                }
                else
                {
                    J.Accumulate("state", -1);
                    J.Accumulate("data", "删除操作失败！");

                }
            }
            catch (Exception ex)
            {
                // Any exception from Delete becomes a message asking whether related records
                // exist; the exception itself is not written out.
                J.Accumulate("state", -1);
                J.Accumulate("data", " 删除操作失败！是否存在关联信息！");
            }           
            // Ending the response right after the write keeps the page markup out of the JSON
            // body.
            Response.Write(J);
            Response.End();
        }
        else if (Request["deleteList"] != null)
        {
            SOLLAZO_Employee_BLL bll = new SOLLAZO_Employee_BLL();
            JsonObject J = new JsonObject();
            string deleteList = Request["deleteList"].ToString().Trim();
            // A blank or whitespace-only list is rejected before Delete is called.
            if (deleteList.Trim() == string.Empty)
            {
                J.Accumulate("state", -1);
                J.Accumulate("data", "抱歉 无效的参数！");
            }
            else
            {
                try
                {
                    // For example, "k1,k2" becomes two keys. Entries are not trimmed, deduplicated
                    // or checked here.
                    string[] delStr = deleteList.Split(',');
                    int count = 0; count = bll.Delete(delStr);
                    J.Accumulate("state", 1);
                    // On success, data carries the count Delete returned rather than a message, so
                    // the caller can compare it with how many keys it sent.
                    J.Accumulate("data", count);
                }
                catch (Exception ex)
                {
                    J.Accumulate("state", -1);
                    J.Accumulate("data", "删除操作失败！是否存在关联信息！");
                }
            }
            Response.Write(J);
            Response.End();
        }
    }
}
