/*
 * Creates a new employee account with its chosen authorities. Page_Load checks login and
 * AccountManager, then on the first load marks the employee box read-only and binds every
 * authority to the checkbox list. Both buttons call Save, which returns 1 on success, 2 when Add
 * fails and 3 when validation stopped it after showing its own message. On success btnSubmit_Click
 * clears the form for another entry and btnClose_Click closes the window; both call reload('last')
 * on the opener.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

using Marriage_Common;
using Marriage_Model;
using Marriage_DAL;
using Marriage_BLL;

public partial class marriage_admin_SOLLAZO_Employee_Account_SOLLAZO_Employee_Account_Insert : System.Web.UI.Page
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

        if (!IsPostBack)
        {
            // Save takes the employee id only from hfEmpID, never from this read-only box.
            ddlea_eid.Attributes["ReadOnly"] = "ReadOnly";
            bindAuthority();
        }
    }
    
    /// <summary>
    /// 绑定权限
    /// </summary>
    private void bindAuthority()
    {
        SOLLAZO_Authority_BLL bll = new SOLLAZO_Authority_BLL();
        DataTable dt = bll.Options();

        cblAuthority.DataValueField = SOLLAZO_Authority_DAL.a_id;
        cblAuthority.DataTextField = SOLLAZO_Authority_DAL.a_value;
        cblAuthority.DataSource = dt;
        cblAuthority.DataBind();
    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        int result = Save();
        // A result of 3 matches neither branch because Save has already shown its message.
        if (result == 1)
        {
            Clear();
            MessageBox.ResponseScript(this, "window.opener.reload('last');");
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
    /// 清空表单
    /// </summary>
    private void Clear()
    {
        // hfEmpID is cleared along with the box, so the next save stops at the select-employee
        // prompt until an employee is picked again.
        ddlea_eid.Text = string.Empty;
        hfEmpID.Value = string.Empty;
        txtea_user.Text = string.Empty;
        txtea_pass.Text = string.Empty;
        txtea_note.Text = string.Empty;
        foreach (ListItem li in cblAuthority.Items)
        {
            li.Selected = false;
        }
    }

    /// <summary>
    /// 保存
    /// </summary>
    private int Save()
    {
        if (txtea_user.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "帐号最多只能填写50个字符！当前" + txtea_user.Text.Length + "字符");
            return 3;
        }
        if (txtea_pass.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "密码最多只能填写255个字符！当前" + txtea_pass.Text.Length + "字符");
            return 3;
        }
        if (txtea_note.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "备注最多只能填写255个字符！当前" + txtea_note.Text.Length + "字符");
            return 3;
        }

        // An employee must be chosen, and hfEmpID must then hold GUID text or new Guid throws.
        if (string.IsNullOrEmpty(this.hfEmpID.Value))
        {
            MessageBox.Show(this.Page, "请选择员工！");
            return 3;
        }
        Guid ea_eid = new Guid(this.hfEmpID.Value);
        bool ea_islogin = chkea_islogin.Checked;
        string ea_user = PageValidate.InputText(txtea_user.Text, 50);
        // There is no blank check on the password here, so it is encrypted whatever its content,
        // including an empty box.
        string ea_pass = PageValidate.InputText(txtea_pass.Text, 255);
        DateTime ea_cdate = DateTime.Now;
        string ea_note = PageValidate.InputText(txtea_note.Text, 255);

        SOLLAZO_Employee_Account_Model model = new SOLLAZO_Employee_Account_Model();
        SOLLAZO_Employee_Account_BLL SAbll = new SOLLAZO_Employee_Account_BLL();

        // A fresh GUID becomes the key of the new account before Add is called.
        model.eaid = Guid.NewGuid();
        model.ea_eid = ea_eid;
        model.ea_user = ea_user;
        model.ea_pass = EncryptString.Encrypt(ea_pass, EncryptString.passKey);
        model.ea_cdate = ea_cdate;
        model.ea_note = ea_note;
        model.ea_islogin = ea_islogin;

        // The ticked authority ids go to Add together with the model.
        List<string> list = new List<string>();
        foreach (ListItem li in cblAuthority.Items)
        {
            if (li.Selected)
            {
                list.Add(li.Value);
            }
        }
        bool result = SAbll.Add(model, list);
        if (!result)
        {
            // A return of 2 tells both callers to show the save-failed message, and 1 means the
            // account was saved.
            return 2;
        }
        return 1;
    }
}
