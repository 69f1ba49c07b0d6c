/*
 * Edits an existing employee account and its authorities. On the first request it loads the
 * account whose id is in the query string, keeps that id in ViewState and fills the form with a
 * blank password. It also binds all authorities to the checkbox list and ticks those that
 * GetAccountAuth returns. btnSubmit_Click checks field lengths, reloads the same account by the
 * ViewState key and copies the form onto it. It then passes the account and the ticked authority
 * ids to Update, and on success closes the window and reloads the opener.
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

public partial class marriage_admin_SOLLAZO_Employee_Account_SOLLAZO_Employee_Account_Edit : System.Web.UI.Page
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
            if (Request["id"] != null)
            {
                // btnSubmit_Click reads the key from ViewState, not from the query string. The id
                // must be GUID text, or new Guid throws.
                this.ViewState["key"] = Request["id"].ToString();
                SOLLAZO_Employee_Account_BLL bll = new SOLLAZO_Employee_Account_BLL();
                SOLLAZO_Employee_Account_Model model =
                    bll.GetModel(new Guid(this.ViewState["key"].ToString()));

                txtea_user.Text = model.ea_user != null ? model.ea_user.ToString() : string.Empty;
                // The password box starts empty so the stored encrypted value is never shown;
                // leaving it empty on save keeps the old password.
                txtea_pass.Text = string.Empty;
                txtea_note.Text = model.ea_note != null ? model.ea_note.ToString() : string.Empty;
                chkea_islogin.Checked = model.ea_islogin;

                // 加载权限
                bindAuthority();
                // bindAuthority must run before this loop so the checkbox list has items to tick.
                // An item is ticked when its a_id value appears in the account's authority list.
                SOLLAZO_Employee_Authority_BLL eaBll = new SOLLAZO_Employee_Authority_BLL();
                List<string> eaList = eaBll.GetAccountAuth(model.eaid);
                foreach (ListItem li in cblAuthority.Items)
                {
                    if (eaList.Contains(li.Value))
                    {
                        li.Selected = true;
                    }
                }
            }
            else
            {
                // A first request without an id stops here with an invalid-parameter message.
                Response.Write("无效参数！");
                Response.End();
            }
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
        // Lengths are checked on the raw text before PageValidate.InputText runs, so the message
        // shows the real count; for example, 51 characters in the account box is refused and
        // reported as 51.
        if (txtea_user.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "帐号最多只能填写50个字符！当前" + txtea_user.Text.Length + "字符");
            return;
        }
        if (txtea_pass.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "密码最多只能填写255个字符！当前" + txtea_pass.Text.Length + "字符");
            return;
        }
        if (txtea_note.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "备注最多只能填写255个字符！当前" + txtea_note.Text.Length + "字符");
            return;
        }

        bool ea_islogin = chkea_islogin.Checked;
        string ea_user = PageValidate.InputText(txtea_user.Text, 50);
        string ea_pass = PageValidate.InputText(txtea_pass.Text, 255);
        // ea_cdate is set to the current time on every save, not only on creation.
        DateTime ea_cdate = DateTime.Now;
        string ea_note = PageValidate.InputText(txtea_note.Text, 255);

        SOLLAZO_Employee_Account_BLL SAbll = new SOLLAZO_Employee_Account_BLL();
        SOLLAZO_Employee_Account_Model model = SAbll.GetModel(new Guid(this.ViewState["key"].ToString()));

        model.ea_user = ea_user;
        // Only a non-empty password replaces the stored one, encrypted with EncryptString.passKey.
        // An empty box leaves ea_pass as loaded.
        if (ea_pass != string.Empty)
            model.ea_pass = EncryptString.Encrypt(ea_pass, EncryptString.passKey);
        model.ea_cdate = ea_cdate;
        model.ea_note = ea_note;
        model.ea_islogin = ea_islogin;

        // Update receives the complete ticked selection, which is an empty list when nothing is
        // ticked.
        List<string> list = new List<string>();
        foreach (ListItem li in cblAuthority.Items)
        {
            if (li.Selected)
            {
                list.Add(li.Value);
            }
        }
        bool result = SAbll.Update(model, list);
        if (result)
        {
            // On success the script closes this window and calls reload on the opener so the grid
            // shows the change.
            MessageBox.ResponseScript(this, "window.close();window.opener.reload();");
        }
        else
        {
            MessageBox.Show(this, "错误！保存失败");
        }
    }

}
