/*
 * Edits one VIP appointment record in a popup page. On first load it checks the admin login and
 * the edit right, reads the record whose GUID comes from the "id" query value, and fills the
 * status dropdown and text boxes. The two linked VIP members are shown as "number|name", with
 * their GUIDs kept in hidden fields. On submit it checks field lengths, parses the inputs, reloads
 * the same record by the key kept in ViewState and overwrites its fields. After a successful
 * update it closes the window and reloads the opener.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Marriage_Model;
using Marriage_BLL;
using Marriage_Common;

public partial class marriage_admin_SOLLAZO_VIP_Appointment_SOLLAZO_Vip_Appointment_Edit : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        // This runs before the permission check, so the login handling in that class comes first.
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List list = new SOLLAZO_Authority_List();
        // When the authority list lacks the edit right, a message is written and Response.End
        // stops the request, so neither loading nor saving runs.
        if (list.NotContains(SOLLAZO_VIP_Appointment_BLL.VIPAppEdit))
        {
            Response.Write("没有权限");
            Response.End();
        }
        // Stored values load only on the first request; on postback the posted control values stay
        // in place for btnSubmit_Click to read.
        if (!Page.IsPostBack)
        {
            if (Request["id"] != null)
            {
                #region 非独占性查询
                SOLLAZO_VIP_BLL VIP_BLL = new SOLLAZO_VIP_BLL();
                SOLLAZO_YueJianZhuangTai_BLL YueJianZhuangTai_BLL = new SOLLAZO_YueJianZhuangTai_BLL();
                // The dropdown must be filled before its Text is set below, because setting Text
                // selects the item with that value.
                StaticOper.FillDwList(YueJianZhuangTai_BLL.Options(), ddlva_yjztid, true);
                #endregion
                #region 预览操作
                // The key is kept in ViewState so the submit handler reloads the same record; a
                // non-GUID id makes the Guid constructor throw.
                this.ViewState["key"] = Request["id"].ToString();
                SOLLAZO_VIP_Appointment_BLL bll = new SOLLAZO_VIP_Appointment_BLL();
                SOLLAZO_VIP_Appointment_Model model = bll.GetModel(new Guid(this.ViewState["key"].ToString()));
                ddlva_yjztid.Text = model.va_yjztid.ToString();
                txtva_clemp.Text = model.va_clemp == null ? string.Empty : model.va_clemp.ToString();
                // DateTime.MinValue means no date and shows as empty; on submit an empty box maps
                // back to MinValue.
                txtva_udate.Text = model.va_udate == DateTime.MinValue ? string.Empty : model.va_udate.ToString("yyyy-MM-dd HH:mm:ss");
                txtva_note.Text = model.va_note == null ? string.Empty : model.va_note.ToString();

                SOLLAZO_VIP_Model VIP = VIP_BLL.GetModel(model.va_vid);
                // The text box is for display only, e.g. number 1001 and a name give "1001|name";
                // the real GUID goes into hfva_vid, which submit reads.
                txtva_vid.Text = string.Format("{0}|{1}", VIP.v_numberID, VIP.v_xingming);
                hfva_vid.Value = model.va_vid.ToString();
                txtva_tdate.Text = model.va_tdate == DateTime.MinValue ? string.Empty : model.va_tdate.ToString("yyyy-MM-dd HH:mm:ss");
                txtva_adate.Text = model.va_adate == DateTime.MinValue ? string.Empty : model.va_adate.ToString("yyyy-MM-dd HH:mm:ss");
                txtva_AAdviser.Text = model.va_AAdviser == null ? string.Empty : model.va_AAdviser.ToString();
                txtva_BAdviser.Text = model.va_BAdviser == null ? string.Empty : model.va_BAdviser.ToString();
                hfva_Bvid.Value = model.va_Bvid.ToString();
                SOLLAZO_VIP_Model VIP2 = VIP_BLL.GetModel(model.va_Bvid);
                txtva_Bvid.Text = string.Format("{0}|{1}", VIP2.v_numberID, VIP2.v_xingming);
                txtva_Bnote.Text = model.va_Bnote == null ? string.Empty : model.va_Bnote.ToString();
                txtva_Bphone.Text = model.va_Bphone == null ? string.Empty : model.va_Bphone.ToString();
                #endregion
            }
            else
            {
                // Without an id the page writes a message and ends the response.
                Response.Write("无效参数！"); Response.End();
            }
        }
    }
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        #region 验证处理工作人员长度
        // Each length check shows a message with the current count and returns before anything is
        // parsed or saved; e.g. 51 characters here are rejected with "当前51字符".
        if (txtva_clemp.Text.Length > 50)
        {
            MessageBox.Show(this.Page, string.Format("处理工作人员最多只能填写50个字符！当前{0}字符", txtva_clemp.Text.Length));
            return;
        }
        #endregion
        #region 验证备注长度
        if (txtva_note.Text.Length > 255)
        {
            MessageBox.Show(this.Page, string.Format("备注最多只能填写255个字符！当前{0}字符", txtva_note.Text.Length));
            return;
        }
        #endregion
        #region 验证甲顾问长度
        if (txtva_AAdviser.Text.Length > 50)
        {
            MessageBox.Show(this.Page, string.Format("甲顾问最多只能填写50个字符！当前{0}字符", txtva_AAdviser.Text.Length));
            return;
        }
        #endregion
        #region 验证乙顾问长度
        if (txtva_BAdviser.Text.Length > 50)
        {
            MessageBox.Show(this.Page, string.Format("乙顾问最多只能填写50个字符！当前{0}字符", txtva_BAdviser.Text.Length));
            return;
        }
        #endregion
        #region 验证约见会员意见长度
        if (txtva_Bnote.Text.Length > 255)
        {
            MessageBox.Show(this.Page, string.Format("约见会员意见最多只能填写255个字符！当前{0}字符", txtva_Bnote.Text.Length));
            return;
        }
        #endregion
        #region 验证约见会员电话长度
        if (txtva_Bphone.Text.Length > 50)
        {
            MessageBox.Show(this.Page, string.Format("约见会员电话最多只能填写50个字符！当前{0}字符", txtva_Bphone.Text.Length));
            return;
        }
        #endregion

        // An empty dropdown value becomes Guid.Empty; any other value must be a GUID string or the
        // constructor throws.
        Guid va_yjztid = ddlva_yjztid.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlva_yjztid.Text.Trim());
        // Each text value passes through PageValidate.InputText with the same limit its length
        // check used.
        string va_clemp = PageValidate.InputText(txtva_clemp.Text, 50);

        // Empty text maps to MinValue, the same "no date" value used on load; text that cannot be
        // parsed throws.
        DateTime va_udate = txtva_udate.Text.Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(txtva_udate.Text);
        // The current employee is written to va_cemp on every save, replacing the stored value.
        Guid va_cemp = new Guid(SOLLAZO_Employee_Account_BLL.getUser(SOLLAZO_Employee_Account_BLL.UserEmployee));
        string va_note = PageValidate.InputText(txtva_note.Text, 255);
        Guid va_vid = new Guid(hfva_vid.Value.Trim());
        DateTime va_tdate = txtva_tdate.Text.Trim() == string.Empty ? DateTime.MinValue : DateTime.Parse(txtva_tdate.Text);
        DateTime va_adate = txtva_adate.Text.Trim() == string.Empty ? DateTime.MinValue : DateTime.Parse(txtva_adate.Text);
        string va_AAdviser = PageValidate.InputText(txtva_AAdviser.Text, 50);
        string va_BAdviser = PageValidate.InputText(txtva_BAdviser.Text, 50);
        Guid va_Bvid = new Guid(hfva_Bvid.Value.Trim());
        string va_Bnote = PageValidate.InputText(txtva_Bnote.Text, 255);
        string va_Bphone = PageValidate.InputText(txtva_Bphone.Text, 50);

        SOLLAZO_VIP_Appointment_BLL bll = new SOLLAZO_VIP_Appointment_BLL();
        // The full record is reloaded so columns not on this form keep their stored values; only
        // the properties set below change.
        SOLLAZO_VIP_Appointment_Model model = bll.GetModel(new Guid(this.ViewState["key"].ToString()));
        model.va_yjztid = va_yjztid;
        model.va_clemp = va_clemp;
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
        model.va_Bphone = va_Bphone;
        // On true the script closes the popup and calls reload on the opener; on false a message
        // shows and the window stays open.
        bool flag = bll.Update(model);
        if (flag)
        {
            MessageBox.ResponseScript(this, "window.close();window.opener.reload();");
        }
        else
        {
            MessageBox.Show(this, "错误！保存失败");
        }
    }
}
