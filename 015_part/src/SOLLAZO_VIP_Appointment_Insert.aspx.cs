/*
 * Adds one appointment from a form. Page_Load checks login and the add right, and fills the status
 * dropdown on the first load. Both buttons call Save, which validates lengths, converts the
 * fields, fills a model and calls Add, then they act on its result code. btnSubmit clears the form
 * for the next entry, while btnClose closes the window; both refresh the opener's list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Marriage_Common;
using Marriage_BLL;
using Marriage_Model;

public partial class marriage_admin_SOLLAZO_VIP_Appointment_SOLLAZO_VIP_Appointment_Insert : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authoritylist = new SOLLAZO_Authority_List();
        if (authoritylist.NotContains(SOLLAZO_VIP_Appointment_BLL.VIPAppAdd))
        {
            Response.Write("没有权限");
            Response.End();
        }
        if (!IsPostBack)
        {
            SOLLAZO_YueJianZhuangTai_BLL yyjl = new SOLLAZO_YueJianZhuangTai_BLL();
            StaticOper.FillDwList(yyjl.Options(), ddlva_yjztid, true);
        }
    }

    /// <summary>
    /// Save returns 1 on success, 2 when Add fails and 3 after a length check has already shown its
    /// own message, so 3 needs nothing more here.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        int result = Save();
        if (result == 1)
        {
            Clear();
            // The script shows a notice and calls reload('last') on the window that opened this
            // form.
            MessageBox.ResponseScript(this, "$.messager.show({ title: '提示', msg: '已经保存成功' });window.opener.reload('last');");
        }
        else if (result == 2)
        {
            MessageBox.Show(this, "错误！保存失败");
        }
    }
    protected void btnClose_Click(object sender, EventArgs e)
    {
        int result = Save();
        if (result == 1)
        {
            MessageBox.ResponseScript(this, "window.close();window.opener.reload('last');");
        }
        else if (result == 2)
        {
            MessageBox.Show(this, "错误！保存失败");
        }
    }
    /// <summary>
    /// Resets the visible fields only; the hidden member id fields hfva_vid and hfva_Bvid keep
    /// their values for the next entry.
    /// </summary>
    private void Clear()
    {
        ddlva_yjztid.Text = string.Empty;
        txtva_clemp.Text = string.Empty;
        txtva_udate.Text = string.Empty;
        txtva_note.Text = string.Empty;
        txtva_tdate.Text = string.Empty;
        txtva_adate.Text = string.Empty;
        txtva_AAdviser.Text = string.Empty;
        txtva_BAdviser.Text = string.Empty;
        txtva_Bvid.Text = string.Empty;
        txtva_Bnote.Text = string.Empty;
        txtva_Bphone.Text = string.Empty;
    }
    private int Save()
    {
        //判断长度
        //当长度超出时 弹出窗口提示  返回3
        //下面的所有else if 以及if都是一样 不做特殊说明
        if (txtva_clemp.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "处理工作人员最多只能填写50个字符！当前" + txtva_clemp.Text.Length + "字符");
            return 3;
        }
        if (txtva_note.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "备注最多只能填写255个字符！当前" + txtva_note.Text.Length + "字符");
            return 3;
        }
        if (txtva_AAdviser.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "甲顾问最多只能填写50个字符！当前" + txtva_AAdviser.Text.Length + "字符");
            return 3;
        }
        if (txtva_BAdviser.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "乙顾问最多只能填写50个字符！当前" + txtva_BAdviser.Text.Length + "字符");
            return 3;
        }
        if (txtva_Bnote.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "约见会员意见最多只能填写255个字符！当前" + txtva_Bnote.Text.Length + "字符");
            return 3;
        }
        if (txtva_Bphone.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "约见会员电话最多只能填写50个字符！当前" + txtva_Bphone.Text.Length + "字符");
            return 3;
        }
        //设置默认值
        //就是当从输入框提取的值等于空时 把需要插入的值修改为 系统规定的空 与数据库建表时同步
        Guid va_yjztid = (ddlva_yjztid.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlva_yjztid.Text.Trim()));
        string va_clemp = PageValidate.InputText(txtva_clemp.Text, 50);
        // The creation time is taken from the server clock, not from the form.
        DateTime va_cdate = DateTime.Now;
        DateTime va_udate = txtva_udate.Text.Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(txtva_udate.Text);
        // The creator is the logged-in employee, read through getUser and parsed as a Guid.
        Guid va_cemp = new Guid(SOLLAZO_Employee_Account_BLL.getUser(SOLLAZO_Employee_Account_BLL.UserEmployee));
        string va_note = PageValidate.InputText(txtva_note.Text, 255);
        // Both member ids come from hidden fields with no blank check, so an empty or malformed
        // value throws instead of returning a code.
        Guid va_vid = new Guid(hfva_vid.Value.Trim());
        DateTime va_tdate = txtva_tdate.Text.Trim() == string.Empty ? DateTime.MinValue : DateTime.Parse(txtva_tdate.Text);
        DateTime va_adate = txtva_adate.Text.Trim() == string.Empty ? DateTime.MinValue : DateTime.Parse(txtva_adate.Text);
        string va_AAdviser = PageValidate.InputText(txtva_AAdviser.Text, 50);
        string va_BAdviser = PageValidate.InputText(txtva_BAdviser.Text, 50);
        Guid va_Bvid = new Guid(hfva_Bvid.Value.Trim());
        string va_Bnote = PageValidate.InputText(txtva_Bnote.Text, 255);
        string va_Bphone = PageValidate.InputText(txtva_Bphone.Text, 50);

        //实例化实体 并将值传回 
        SOLLAZO_VIP_Appointment_Model model = new SOLLAZO_VIP_Appointment_Model();
        SOLLAZO_VIP_Appointment_BLL action = new SOLLAZO_VIP_Appointment_BLL();
        // A fresh Guid is the new record's key, so each Save inserts a new row.
        model.va_id = Guid.NewGuid();
        model.va_yjztid = va_yjztid;
        model.va_clemp = va_clemp;
        model.va_cdate = va_cdate;
        model.va_udate = va_udate;
        model.va_cemp = va_cemp;
        model.va_note = va_note;
        model.va_vid = va_vid;
        model.va_tdate = va_tdate;
        model.va_adate = va_adate;
        model.va_AAdviser = va_AAdviser;
        model.va_BAdviser = va_BAdviser;
        model.va_Bvid = va_Bvid;
        model.va_Bnote = va_Bnote;
        model.va_Bphone = va_Bphone;


        // A false result from Add maps to code 2, which the buttons report as a save error.
        bool result = action.Add(model);
        if (!result)
        {
            return 2;
        }

        return 1;
    }
}
