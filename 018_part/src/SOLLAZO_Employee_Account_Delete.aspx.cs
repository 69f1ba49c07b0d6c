/*
 * Deletes employee accounts on request and answers with a JSON object that holds state, 1 or -1,
 * and data. After the login and AccountManager checks, deleteKey removes a single account and
 * counts as success only when Delete returns exactly 1. Otherwise, deleteList is split on commas
 * and the number that Delete returns is sent back as data.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Jayrock.Json;

using Marriage_Common;
using Marriage_Model;
using Marriage_DAL;
using Marriage_BLL;

public partial class marriage_admin_SOLLAZO_Employee_Account_SOLLAZO_Employee_Account_Delete : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // 是否登录
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        // 检查权限
        SOLLAZO_Authority_List al = new SOLLAZO_Authority_List();
        if (!al.Contains(SOLLAZO_Employee_Account_BLL.AccountManager))
        {
            Response.Write("没有操作权限");
            Response.End();
        }

        if (Request["deleteKey"] != null)
        {
            SOLLAZO_Employee_Account_BLL bll = new SOLLAZO_Employee_Account_BLL();
            JsonObject jo = new JsonObject();
            try
            {
                // Delete takes an array of keys, so the single key is wrapped in one. Any return
                // other than 1, for example 0, is reported as a failure.
                bool result = bll.Delete(new string[] { Request["deleteKey"].ToString() }) == 1 ? true : false;
                if (result)
                {
                    jo.Accumulate("state", 1);
                    jo.Accumulate("data", "已删除该项!");
                }
                else
                {
                    jo.Accumulate("state", -1);
                    jo.Accumulate("data", "删除操作失败！");
                }

            }
            catch (Exception)
            {
                // Any exception from Delete is turned into a failed-delete reply with a hint about
                // linked records, rather than an error page.
                jo.Accumulate("state", -1);
                jo.Accumulate("data", " 删除操作失败！是否存在关联信息！");
            }
            Response.Write(jo);
            Response.End();

        }
        else if (Request["deleteList"] != null)
        {
            SOLLAZO_Employee_Account_BLL bll = new SOLLAZO_Employee_Account_BLL();
            JsonObject jo = new JsonObject();
            string deleteList = Request["deleteList"].ToString().Trim();
            // A blank list is rejected before Delete is called.
            if (deleteList.Trim() == string.Empty)
            {
                jo.Accumulate("state", -1);
                jo.Accumulate("data", "抱歉 无效的参数！");
            }
            else
            {
                try
                {
                    // For example, a,b,c gives three keys, and the count that Delete returns,
                    // whether 3 or fewer, is sent as data with state 1.
                    string[] nl = deleteList.Split(',');
                    int result = bll.Delete(nl);
                    jo.Accumulate("state", 1);
                    jo.Accumulate("data", result);
                }
                catch (Exception)
                {
                    jo.Accumulate("state", -1);
                    jo.Accumulate("data", "删除操作失败！是否存在关联信息！");
                }
            }
            Response.Write(jo);
            Response.End();

        }
    }
}
