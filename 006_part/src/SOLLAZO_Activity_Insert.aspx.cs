/*
 * Adds one activity, for holders of the add right only. Both buttons call Save, which returns 1 on
 * success, 2 when bll.Add reports failure, and 3 after a validation message has already been
 * shown. On success, submit clears the form and keeps the window open, while close closes it. In
 * both cases the opener is told to reload 'last'.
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

public partial class marriage_admin_SOLLAZO_Activity_SOLLAZO_Activity_Insert : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();

        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();
        if (auth.NotContains(SOLLAZO_Activity_BLL.ActivityAdd))
        {
            Response.Write("无效权限");
            Response.End();
        }
    }

    /// <summary>
    /// A result of 3 matches neither branch, so no second message follows the one Save showed.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        int flag = Save();
        if (flag == 1)
        {
            Clear();
            MessageBox.ResponseScript(Page, "$.messager.show({ title: '提示', msg: '已经保存成功！' });window.opener.reload('last');");
        }
        else if (flag == 2)
        {
            MessageBox.Show(this, "错误！保存失败");
        }
    }

    protected void btnClose_Click(object sender, EventArgs e)
    {
        int flag = Save();
        if (flag == 1)
        {
            MessageBox.ResponseScript(Page, "window.close();window.opener.reload('last');");
        }
        else if (flag == 2)
        {
            MessageBox.Show(this, "错误！保存失败");
        }
    }

    /// <summary>
    /// Resets the form for the next entry, with the all option back at "true".
    /// </summary>
    private void Clear()
    {
        txta_date.Text = string.Empty;
        txta_info.Text = string.Empty;
        chka_all.SelectedValue = "true";
    }

    private int Save()
    {
        // Checked before InputText trims to the same 255 limit, so overlong text is rejected, not
        // cut. For example, 300 characters gives a message that shows the count 300.
        if (txta_info.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "活动描述最多只能填写255个字符！当前" + txta_info.Text.Length + "字符");
            return 3;
        }

        DateTime new_a_date;
        // TryParse turns a bad date into a message and a result of 3 instead of an exception.
        if (!DateTime.TryParse(txta_date.Text, out new_a_date))
        {
            MessageBox.Show(this.Page, "错误！活动日期无效的格式！");
            return 3;
        }
        string new_a_info = PageValidate.InputText(txta_info.Text, 255);
        // The selected value must be "true" or "false" text, or Convert throws.
        bool new_a_all = Convert.ToBoolean(chka_all.SelectedValue);
        // The creator is the logged-in account's employee value parsed as a Guid, and the creation
        // time is the server's local clock.
        Guid new_a_cemp = new Guid(SOLLAZO_Employee_Account_BLL.getUser(SOLLAZO_Employee_Account_BLL.UserEmployee));
        DateTime new_a_cdate = DateTime.Now;

        SOLLAZO_Activity_Model model = new SOLLAZO_Activity_Model();
        SOLLAZO_Activity_BLL bll = new SOLLAZO_Activity_BLL();

        // The id is made here, before the save.
        model.a_id = Guid.NewGuid();
        model.a_date = new_a_date;
        model.a_info = new_a_info;
        model.a_all = new_a_all;
        model.a_cemp = new_a_cemp;
        model.a_cdate = new_a_cdate;
        bool flag = bll.Add(model);
        if (!flag) return 2;

        return 1;
    }
}
