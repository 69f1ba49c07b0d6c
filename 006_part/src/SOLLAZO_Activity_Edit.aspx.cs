/*
 * Lets an admin edit an activity's date, description and all flag. On first load, Page_Load checks
 * the edit right, stores the id from the query string in ViewState and fills the form from the
 * stored record. btnSubmit_Click later uses that ViewState key to reload the record, applies the
 * validated inputs and saves it, so a submission depends on Page_Load having run with an id.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Marriage_DAL;
using Marriage_Model;
using Marriage_BLL;
using Marriage_Common;

public partial class marriage_admin_SOLLAZO_Activity_SOLLAZO_Activity_Edit : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();
        if (auth.NotContains(SOLLAZO_Activity_BLL.ActivityEdit))
        {
            Response.Write("无效权限");
            Response.End();
        }

        // Fields are filled only on the first request, so a postback keeps what the user typed.
        if (!IsPostBack)
        {
            if (Request["id"] != null)
            {
                // ViewState carries the key across the postback to btnSubmit_Click.
                ViewState["key"] = Request["id"].ToString();

                SOLLAZO_Activity_BLL bll = new SOLLAZO_Activity_BLL();
                SOLLAZO_Activity_Model model = bll.GetModel(new Guid(ViewState["key"].ToString()));
                //不是管理所有活动的只能修改自己创建的活动
                if (auth.NotContains(SOLLAZO_Activity_BLL.ActivityAllShow) && model.a_cemp != auth.UserModel().ea_eid)
                {
                    Response.Write("无效权限");
                    Response.End();
                }

                // DateTime.MinValue is treated as no date and shown as an empty box.
                txta_date.Text = model.a_date == DateTime.MinValue ? string.Empty : model.a_date.ToString("yyyy-MM-dd HH:mm:ss");
                txta_info.Text = model.a_info != null ? model.a_info.ToString() : string.Empty;
                // The list values are the strings "true" and "false", which Convert.ToBoolean in
                // btnSubmit_Click parses back.
                chka_all.SelectedValue = model.a_all ? "true" : "false";
            }
            else
            {
                Response.Write("无效参数！");
                Response.End();
            }
        }
    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        // Length is checked on the raw text before PageValidate.InputText is applied with the same
        // 255 limit.
        if (txta_info.Text.Length > 255)
        {
            MessageBox.Show(Page, "活动描述最多只能填写255个字符！当前" + txta_info.Text.Length + "字符");
            return;
        }

        DateTime new_a_date;
        if (!DateTime.TryParse(txta_date.Text, out new_a_date))
        {
            MessageBox.Show(Page, "错误！活动日期无效的格式！");
            return;
        }
        string new_a_info = PageValidate.InputText(txta_info.Text, 255);
        bool new_a_all = Convert.ToBoolean(chka_all.SelectedValue);

        SOLLAZO_Activity_BLL bll = new SOLLAZO_Activity_BLL();
        // The record is re-read rather than built anew, so fields other than these three keep
        // their stored values.
        SOLLAZO_Activity_Model model = bll.GetModel(new Guid(ViewState["key"].ToString()));
        model.a_date = new_a_date;
        model.a_info = new_a_info;
        model.a_all = new_a_all;

        bool flag = bll.Update(model);
        if (flag)
        {
            // On success the script closes this window and calls reload on the opener window.
            MessageBox.WriterScript(this, "window.close();window.opener.reload();");
            return;
        }

        MessageBox.Show(this, "错误！保存失败");
    }
}
