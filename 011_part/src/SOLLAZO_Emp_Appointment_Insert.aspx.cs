/*
 * Adds a new appointment record from a form. Page_Load requires the add right and fills the status
 * list on the first request. Both buttons call Save, which checks field lengths, reads the
 * controls, fills a model and passes it to the BLL Add. Save returns 1 on success, 2 when Add
 * fails and 3 when a length check fails. On success the submit button clears the form and reloads
 * the opener, while the close button closes the window and reloads the opener.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_DBUtility;
using Marriage_Common;
using Marriage_Model;
using Marriage_BLL;

public partial class marriage_admin_SOLLAZO_Emp_Appointment_SOLLAZO_Emp_Appointment_Insert : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List all = new SOLLAZO_Authority_List();
        // Without the add right the response ends with a permission message and the form is never
        // filled.
        if (all.NotContains(SOLLAZO_Emp_Appointment_BLL.EmpAppAdd))
        {
            Response.Write("无效的权限");
            Response.End();
        }
        if (!IsPostBack)
        {
            SOLLAZO_YueJianZhuangTai_BLL bll = new SOLLAZO_YueJianZhuangTai_BLL ();
            // Filled only on the first request; the selected value is read from ddlea_yjzt.Text in
            // Save.
            StaticOper.FillDwList(bll.Options(), ddlea_yjzt, true);
        }
    }
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        // Result 3 needs no handling here because Save has already shown its length message;
        // nothing is cleared, so the user can fix the input.
        int res = Save();
        if (res == 1)
        {
            Clear();
           
            // Runs after Clear, so the form is empty for the next entry while the opener reloads
            // its list to show the new record.
            MessageBox.ResponseScript(this, "$.messager.show({ title: '提示', msg: '已经保存成功' });window.opener.reload('last');");
        }
        else if (res == 2)
        {
            MessageBox.Show(this, "错误！保存失败");
        }
    }

    protected void btnClose_Click(object sender, EventArgs e)
    {
        int res = Save();
        if (res == 1)
        {
         
            // The close button saves without clearing, since the window closes on success.
            MessageBox.ResponseScript(this, "window.close();window.opener.reload('last');");
        }
        else if (res == 2)
        {
            MessageBox.Show(this, "错误！保存失败");
        }
    }

    /// <summary>
    /// Resets every input after a successful save, including the hidden member and consultant ids.
    /// </summary>
    private void Clear()
    {
      
        txtea_Aphone.Text = string.Empty;
        ddlea_Bvip.Text = string.Empty;
        txtea_Bnote.Text = string.Empty;
        txtea_Bphone.Text = string.Empty;
        ddlea_yjzt.Text = string.Empty;
        txtea_clemp.Text = string.Empty;
        ddlea_empid.Text = string.Empty;
        txtea_udat.Text = string.Empty;
        txtea_note.Text = string.Empty;
        txtea_empNote.Text = string.Empty;
        txtea_tdate.Text = string.Empty;
        txtea_yjdate.Text = string.Empty;
        chkea_isyy.Checked = false;
        chkea_isfk.Checked = false;
        ddlea_Avip.Text = string.Empty;
        txtea_Anote.Text = string.Empty;
        hfAvipID.Value = string.Empty;
        hfBvipID.Value = string.Empty;
        hfEmpID.Value = string.Empty;
    }

    /// <summary>
    /// Each length check stops at the first field that is too long, shows that field's limit and
    /// current length, and returns 3 before any value is parsed or saved. The limits are 50 for
    /// phones and the handling staff and 255 for notes and opinions. For example, 60 characters in
    /// txtea_Aphone returns 3 and shows 60.
    /// </summary>
    private int Save(){
        if (txtea_Aphone.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "会员甲电话最多只能填写50个字符！当前" + txtea_Aphone.Text.Length + "字符");
            return 3;
        }
        if (txtea_Bnote.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "会员乙意见最多只能填写255个字符！当前" + txtea_Bnote.Text.Length + "字符");
            return 3;
        }
        if (txtea_Bphone.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "会员乙电话最多只能填写50个字符！当前" + txtea_Bphone.Text.Length + "字符");
            return 3;
        }
        if (txtea_clemp.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "处理工作人员最多只能填写50个字符！当前" + txtea_clemp.Text.Length + "字符");
            return 3;
        }
        if (txtea_note.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "备注最多只能填写255个字符！当前" + txtea_note.Text.Length + "字符");
            return 3;
        }
        if (txtea_empNote.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "顾问意见最多只能填写255个字符！当前" + txtea_empNote.Text.Length + "字符");
            return 3;
        }
        if (txtea_Anote.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "会员甲意见最多只能填写255个字符！当前" + txtea_Anote.Text.Length + "字符");
            return 3;
        }
        // The hidden fields carry the chosen member and consultant ids. Blank becomes Guid.Empty,
        // while non-blank text that is not a Guid throws FormatException.
        Guid ea_Avip = hfAvipID.Value.Trim() == string.Empty ? Guid.Empty : new Guid(hfAvipID.Value.Trim());
        // The lengths were already checked above; these values go through PageValidate.InputText
        // with the same limits before being stored.
        string ea_Anote = PageValidate.InputText(txtea_Anote.Text, 255);
        string ea_Aphone = PageValidate.InputText(txtea_Aphone.Text, 50);
        Guid ea_Bvip = hfBvipID.Value.Trim() == string.Empty ? Guid.Empty : new Guid(hfBvipID.Value.Trim());
        string ea_Bnote = PageValidate.InputText(txtea_Bnote.Text, 255);
        string ea_Bphone = PageValidate.InputText(txtea_Bphone.Text, 50);
        // A blank status selection becomes Guid.Empty instead of throwing.
        Guid ea_yjzt = ddlea_yjzt.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlea_yjzt.Text.Trim());
        string ea_clemp = PageValidate.InputText(txtea_clemp.Text, 50);
        // The creator is always the logged-in employee, never taken from the form; the list page's
        // own-records filter compares against this value.
        Guid ea_cemp = new Guid(SOLLAZO_Employee_Account_BLL.getUser(SOLLAZO_Employee_Account_BLL.UserEmployee));
        DateTime ea_cdate = DateTime.Now;
        Guid ea_empid = hfEmpID.Value.Trim() == string.Empty ? Guid.Empty : new Guid(hfEmpID.Value.Trim());
        // Blank date fields become DateTime.MinValue. ea_udat uses Convert.ToDateTime while
        // ea_tdate and ea_yjdate use DateTime.Parse, and non-blank unparsable text in any of them
        // throws.
        DateTime ea_udat = txtea_udat.Text.Trim() == string.Empty ? System.DateTime.MinValue : Convert.ToDateTime(txtea_udat.Text);
        string ea_note = PageValidate.InputText(txtea_note.Text, 255);
        string ea_empNote = PageValidate.InputText(txtea_empNote.Text, 255);
        DateTime ea_tdate = txtea_tdate.Text.Trim() == string.Empty ? DateTime.MinValue : DateTime.Parse(txtea_tdate.Text);
        DateTime ea_yjdate = txtea_yjdate.Text.Trim() == string.Empty ? DateTime.MinValue : DateTime.Parse(txtea_yjdate.Text);

        bool ea_isyy = chkea_isyy.Checked;
        bool ea_isfk = chkea_isfk.Checked;

        SOLLAZO_Emp_Appointment_Model model = new SOLLAZO_Emp_Appointment_Model();
        SOLLAZO_Emp_Appointment_BLL bll = new SOLLAZO_Emp_Appointment_BLL();
        // Every saved record gets a newly generated id on the server.
        model.ea_id = Guid.NewGuid();
        model.ea_Aphone = ea_Aphone;
        model.ea_Bvip = ea_Bvip;
        model.ea_Bnote = ea_Bnote;
        model.ea_Bphone = ea_Bphone;
        model.ea_yjzt = ea_yjzt;
        model.ea_clemp = ea_clemp;
        model.ea_cemp = ea_cemp;
        model.ea_cdate = ea_cdate;
        model.ea_empid = ea_empid;
        model.ea_udat = ea_udat;
        model.ea_note = ea_note;
        model.ea_empNote = ea_empNote;
        model.ea_tdate = ea_tdate;
        model.ea_yjdate = ea_yjdate;
        model.ea_isyy = ea_isyy;
        model.ea_isfk = ea_isfk;
        model.ea_Avip = ea_Avip;
        model.ea_Anote = ea_Anote;


        // When Add returns false Save returns 2, and both buttons then show a save-failed message.
        bool b = bll.Add(model);
        if(!b)
        {
            return 2;
        }
        return 1;
    }
}
