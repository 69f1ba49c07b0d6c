/*
 * Deletes appointment records and answers with a JSON object holding state, 1 for success or -1
 * for failure, and data. A deleteKey request removes one record by its key, and a deleteList
 * request removes the comma-separated keys it carries. The delete right is required before either
 * runs.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_BLL;
using Marriage_Common;
using Marriage_DBUtility;
using Jayrock.Json;
using Marriage_DAL;

public partial class marriage_admin_SOLLAZO_Emp_Appointment_SOLLAZO_Emp_Appointment_Delete : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List all = new SOLLAZO_Authority_List();
        // Only the delete right is checked here, unlike the list pages, which accept either view
        // right.
        if (all.NotContains(SOLLAZO_Emp_Appointment_BLL.EmpAppDelete))
        {
            Response.Write("无效的权限");
            Response.End();
        }
        if (Request["deleteKey"] != null)
        {
            SOLLAZO_Emp_Appointment_BLL bll = new SOLLAZO_Emp_Appointment_BLL();
            JsonObject json = new JsonObject();
            try
            {
                // A single delete counts as a success only when Delete reports exactly one row
                // removed; a result of 0 or any other count gives the failure message.
                bool result = bll.Delete(new string[] { Request["deleteKey"].ToString() }) == 1;
                if (result)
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
            catch (Exception)
            {
                // Any exception from Delete lands here. The message asks whether related data
                // exists, but it is sent for every exception type.
                json.Accumulate("state", -1);
                json.Accumulate("data", " 删除操作失败！是否存在关联信息！");
            }
            Response.Write(json);
            Response.End();
            // Returning here means a request that carries both deleteKey and deleteList deletes
            // only deleteKey.
            return;
        }
        if (Request["deleteList"] != null)
        {
            SOLLAZO_Emp_Appointment_BLL bll = new SOLLAZO_Emp_Appointment_BLL();
            JsonObject json = new JsonObject();
            string deleteList = Request["deleteList"].ToString().Trim();
            // An empty or whitespace-only list is rejected before Delete is called.
            if (deleteList.Trim() == string.Empty)
            {
                json.Accumulate("state", -1);
                json.Accumulate("data", "抱歉 无效的参数！");
            }
            else
            {
                try
                {
                    // For example "a,b,c" becomes three keys. The count Delete returns is sent as
                    // data with state 1, even when it is lower than the number of keys sent.
                    string[] deleteArr = deleteList.Split(',');
                    int i = bll.Delete(deleteArr);
                    json.Accumulate("state", 1);
                    json.Accumulate("data", i);
                }
                catch (Exception)
                {
                    json.Accumulate("state", -1);
                    json.Accumulate("data", "删除操作失败！是否存在关联信息！");
                }
            }
            Response.Write(json);
            Response.End();
        }
    }

   

}
