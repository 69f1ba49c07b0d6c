/*
 * Toggles one boolean flag of an employee account from an AJAX request and answers with JSON state
 * and data. The request needs id, show and column. show counts as true only when it is exactly the
 * text true, and column selects ea_islogin or ea_isAdmin. The account is loaded by its GUID id,
 * the flag is set and the whole model is saved with Update.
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

public partial class marriage_admin_SOLLAZO_Employee_Account_SOLLAZO_Employee_Account_SetShow : System.Web.UI.Page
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

        if (Request["id"] != null && Request["show"] != null && Request["column"] != null)
        {
            JsonObject jo = new JsonObject();

            bool show = Request["show"].ToString() == "true" ? true : false;
            string columnName = Request["column"].ToString();

            SOLLAZO_Employee_Account_BLL bll = new SOLLAZO_Employee_Account_BLL();
            SOLLAZO_Employee_Account_Model model = bll.GetModel(new Guid(Request["id"].ToString()));
            // Any other column name changes no field, yet the unchanged model is still saved and
            // reported as saved when Update succeeds.
            if (columnName == "ea_islogin")
            {
                model.ea_islogin = show;
            }
            else if (columnName == "ea_isAdmin")
            {
                model.ea_isAdmin = show;
            }
            bool result = bll.Update(model);
            if (result)
            {
                jo.Accumulate("state", 1);
                jo.Accumulate("data", "已保存设置！");
            }
            else
            {
                jo.Accumulate("state", -1);
                jo.Accumulate("data", "保存设置失败！");
            }
            Response.Write(jo);
            Response.End();
        }
    }

}
