/*
 * Deletes appointments as a JSON endpoint, either one record from deleteKey or several from a
 * comma-separated deleteList, after checking login and the delete right. Each branch answers
 * {state, data}, where state 1 means success and -1 failure, and then ends the response. With
 * neither parameter, nothing is written.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Jayrock.Json;
using Marriage_Model;
using Marriage_BLL;
using Marriage_Common;

public partial class marriage_admin_SOLLAZO_VIP_Appointment_SOLLAZO_VIP_Appointment_Delete : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authoritylist = new SOLLAZO_Authority_List();
        if (authoritylist.NotContains(SOLLAZO_VIP_Appointment_BLL.VIPAppDelete))
        {
            Response.Write("没有权限");
            Response.End();
        }
        if (Request["deleteKey"] != null)
        {
            SOLLAZO_VIP_Appointment_BLL action = new SOLLAZO_VIP_Appointment_BLL();
            JsonObject json = new JsonObject();
            try
            {
                // Success here needs Delete to report exactly one removed row; zero is answered as
                // a plain failure.
                if (action.Delete(new string[] { Request["deleteKey"].ToString() }) == 1)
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
                json.Accumulate("state", -1);
                json.Accumulate("data", " 删除操作失败！是否存在关联信息！");
            }
            Response.Write(json);
            Response.End();
        }
        else if (Request["deleteList"] != null)
        {
            SOLLAZO_VIP_Appointment_BLL action = new SOLLAZO_VIP_Appointment_BLL();
            JsonObject json = new JsonObject();
            string idList = Request["deleteList"].ToString().Trim();
            if (idList.Trim() == string.Empty)
            {
                json.Accumulate("state", -1);
                json.Accumulate("data", "抱歉 无效的参数！");
            }
            else
            {
                try
                {
                    // For "a,b" the two ids are passed together, and data carries the count Delete
                    // returns rather than a message, so a partial delete still reports state 1.
                    string[] ids = idList.Split(',');
                    int count = action.Delete(ids);
                    json.Accumulate("state", 1);
                    json.Accumulate("data", count);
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
