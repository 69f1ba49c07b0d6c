/*
 * Edits one employee appointment record that links two members, 甲 and 乙, from an admin page. On
 * first load, Page_Load checks login and the edit permission, reads the record id from the request
 * and keeps it in ViewState. It then fills the form from the appointment, the two member records
 * and the consultant record. Member and consultant IDs go into hidden fields, while the visible
 * boxes show readable text. btnSubmit_Click checks text lengths, reads the form back, reloads the
 * same record by the ViewState key, overwrites its fields and saves it, then closes the window and
 * reloads its opener on success.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Marriage_BLL;
using Marriage_Model;
using System.Data.SqlClient;
using Marriage_Common;

public partial class marriage_admin_SOLLAZO_Emp_Appointment_SOLLAZO_Emp_Appointment_Edit : System.Web.UI.Page
{
    #region 页面加载
    /// <summary>
    /// Page_Load runs on every request, postbacks included, so the login and permission checks
    /// repeat for each submit; only the form filling is limited to the first load.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        //判断是否需要进行登录
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authority = new SOLLAZO_Authority_List();
        // Without the edit permission the page writes a message and ends the response, so nothing
        // below it runs, including the save handler on a postback.
        if (authority.NotContains(SOLLAZO_Emp_Appointment_BLL.EmpAppEdit))
        {
            Response.Write("无效的权限");
            Response.End();
        }
        if (!IsPostBack)
        {
            // A first load with no id falls to the else branch and ends the response with an error
            // text instead of showing an empty form.
            if (Request["id"] != null)
            {
                //会员信息BLL
                SOLLAZO_VIP_BLL vipBLL = new SOLLAZO_VIP_BLL();
                //约见状态BLL
                SOLLAZO_YueJianZhuangTai_BLL yjztBLL = new SOLLAZO_YueJianZhuangTai_BLL();
                //绑定约见状态
                StaticOper.FillDwList(yjztBLL.Options(), ddlea_yjzt, true);
                // The id is kept in ViewState because btnSubmit_Click reloads the record by this
                // key and does not read the request again. It must parse as a Guid, or the Guid
                // constructor throws. The status list was filled just before this so that setting
                // ddlea_yjzt.Text further down can select a matching item.
                ViewState["key"] = Request["id"].ToString();
                //员工预约情况业务层
                SOLLAZO_Emp_Appointment_BLL bll = new SOLLAZO_Emp_Appointment_BLL();
                //获取model
                SOLLAZO_Emp_Appointment_Model model = bll.GetModel(new Guid(ViewState["key"].ToString()));
                //会员甲联系电话
                txtea_Aphone.Text = model.ea_Aphone != null ? model.ea_Aphone.ToString() : string.Empty;
                //会员乙信息
                SOLLAZO_VIP_Model vipModel = vipBLL.GetModel(model.ea_Bvip);
                //会员乙信息ID
                hfBvipID.Value = vipModel.v_id.ToString();
                //会员乙
                ddlea_Bvip.Text =
                    string.Format("{0}|{1}", 
                                  vipModel.v_numberID, 
                                  vipModel.v_xingming);
                //会员乙意见
                txtea_Bnote.Text = model.ea_Bnote != null ? model.ea_Bnote.ToString() : string.Empty;
                //会员乙联系电话
                txtea_Bphone.Text = model.ea_Bphone != null ? model.ea_Bphone.ToString() : string.Empty;
                //约见状态
                ddlea_yjzt.Text = model.ea_yjzt.ToString();
                //处理工作人员
                txtea_clemp.Text = model.ea_clemp != null ? model.ea_clemp.ToString() : string.Empty;
                //员工信息业务层
                SOLLAZO_Employee_BLL empBLL = new SOLLAZO_Employee_BLL();
                // The consultant is looked up by the appointment's ea_empid. hfEmpID keeps the id
                // for saving, while ddlea_empid shows only the name. Dates equal to
                // DateTime.MinValue are shown blank below, and the save handler turns a blank box
                // back into MinValue.
                SOLLAZO_Employee_Model empModel = empBLL.GetModel(model.ea_empid);
                //顾问ID
                hfEmpID.Value = empModel.e_id.ToString();
                //顾问名称
                ddlea_empid.Text = empModel.e_name;
                //约见后信息上传时间
                txtea_udat.Text = model.ea_udat == DateTime.MinValue ? string.Empty : model.ea_udat.ToString("yyyy-MM-dd HH:mm:ss");
                //备注
                txtea_note.Text = model.ea_note != null ? model.ea_note.ToString() : string.Empty;
                //顾问意见
                txtea_empNote.Text = model.ea_empNote != null ? model.ea_empNote.ToString() : string.Empty;
                //预约时间
                txtea_tdate.Text = model.ea_tdate == DateTime.MinValue ? string.Empty : model.ea_tdate.ToString("yyyy-MM-dd HH:mm:ss");
                //约见时间
                txtea_yjdate.Text = model.ea_yjdate == DateTime.MinValue ? string.Empty : model.ea_yjdate.ToString("yyyy-MM-dd HH:mm:ss");
                //是否欲约
                chkea_isyy.Checked = model.ea_isyy;
                //是否反馈
                chkea_isfk.Checked = model.ea_isfk;
                //会员甲信息
                SOLLAZO_VIP_Model vipModelA = vipBLL.GetModel(model.ea_Avip);
                //会员甲信息ID
                hfAvipID.Value = vipModelA.v_id.ToString();
                //会员甲
                ddlea_Avip.Text =
                    string.Format("{0}|{1}",
                                  vipModelA.v_numberID,
                                  vipModelA.v_xingming);
                //会员甲意见
                txtea_Anote.Text = model.ea_Anote != null ? model.ea_Anote.ToString() : string.Empty;
            }
            else
            {
                Response.Write("无效参数！");
                Response.End();
            }
        }
    }
    #endregion
    #region 确定保存
    /// <summary>
    /// 点击确定保存,修改操作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        #region 不可用验证
        // These limits match the maximum lengths later passed to PageValidate.InputText. For
        // example, a 60-character member 甲 phone shows the message ending in 当前60字符 and returns
        // before any value is read or saved.
        if (txtea_Aphone.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "会员甲电话最多只能填写50个字符！当前" + txtea_Aphone.Text.Length + "字符");
            return;
        }
        // Each check returns at its first failure, so only one message shows per click and the
        // later fields are not checked until it is corrected.
        if (txtea_Bnote.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "会员乙意见最多只能填写255个字符！当前" + txtea_Bnote.Text.Length + "字符");
            return;
        }
        if (txtea_Bphone.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "会员乙电话最多只能填写50个字符！当前" + txtea_Bphone.Text.Length + "字符");
            return;
        }
        if (txtea_clemp.Text.Length > 50)
        {
            MessageBox.Show(this.Page, "处理工作人员最多只能填写50个字符！当前" + txtea_clemp.Text.Length + "字符");
            return;
        }
        if (txtea_note.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "备注最多只能填写255个字符！当前" + txtea_note.Text.Length + "字符");
            return;
        }
        if (txtea_empNote.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "顾问意见最多只能填写255个字符！当前" + txtea_empNote.Text.Length + "字符");
            return;
        }
        if (txtea_Anote.Text.Length > 255)
        {
            MessageBox.Show(this.Page, "会员甲意见最多只能填写255个字符！当前" + txtea_Anote.Text.Length + "字符");
            return;
        }
        #endregion
        //会员甲信息ID
        Guid v_ID = hfAvipID.Value.Trim() == string.Empty ? Guid.Empty : new Guid(hfAvipID.Value.Trim());
        //会员甲意见
        string ea_Anote = PageValidate.InputText(txtea_Anote.Text, 255);
        //会员甲联系电话
        string ea_Aphone = PageValidate.InputText(txtea_Aphone.Text, 50);
        //会员乙信息ID
        Guid ea_Bvip = hfBvipID.Value.Trim() == string.Empty ? Guid.Empty : new Guid(hfBvipID.Value.Trim());
        //会员乙意见
        string ea_Bnote = PageValidate.InputText(txtea_Bnote.Text, 255);
        //会员乙联系电话
        string ea_Bphone = PageValidate.InputText(txtea_Bphone.Text, 50);
        //约见状态
        Guid ea_yjzt = ddlea_yjzt.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlea_yjzt.Text.Trim());
        //处理工作人员
        string ea_clemp = PageValidate.InputText(txtea_clemp.Text,50);
        //添加人
        Guid ea_cemp = new Guid(SOLLAZO_Employee_Account_BLL.getUser(SOLLAZO_Employee_Account_BLL.UserEmployee));
        //添加时间
        DateTime ea_cdate = DateTime.Now;
        //只读文本框里面的值
        //顾问ID
        Guid ea_empid = hfEmpID.Value.Trim() == string.Empty ? Guid.Empty : new Guid(hfEmpID.Value.Trim());
        //约见后信息上传时间
        DateTime ea_udat = txtea_udat.Text.Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(txtea_udat.Text);
        //备注
        string ea_note = PageValidate.InputText(txtea_note.Text, 255);
        //顾问意见
        string ea_empNote = PageValidate.InputText(txtea_empNote.Text, 255);
        //预约时间
        DateTime ea_tdate = txtea_tdate.Text.Trim() == string.Empty ? DateTime.MinValue : DateTime.Parse(txtea_tdate.Text);
        //约见时间
        DateTime ea_yjdate = txtea_yjdate.Text.Trim() == string.Empty ? DateTime.MinValue : DateTime.Parse(txtea_yjdate.Text);
        //是否欲约
        bool ea_isyy = chkea_isyy.Checked;
        //是否反馈
        bool ea_isfk = chkea_isfk.Checked;
        //员工预约情况业务层
        SOLLAZO_Emp_Appointment_BLL bll = new SOLLAZO_Emp_Appointment_BLL();
        // The record is fetched again by the ViewState key so that any property the form does not
        // set keeps its stored value; only the fields assigned below change.
        SOLLAZO_Emp_Appointment_Model model = bll.GetModel(new Guid(ViewState["key"].ToString()));
        model.ea_Aphone = ea_Aphone;
        // The member and consultant IDs come from the hidden fields filled on first load; an empty
        // field saves Guid.Empty, and a non-empty value that is not a Guid makes the constructor
        // throw before this point.
        model.ea_Bvip = ea_Bvip;
        model.ea_Bnote = ea_Bnote;
        model.ea_Bphone = ea_Bphone;
        model.ea_yjzt = ea_yjzt;
        model.ea_clemp = ea_clemp;
        // ea_cemp and ea_cdate are set to the logged-in employee and the current time on every
        // save, replacing whatever the record held before.
        model.ea_cemp = ea_cemp;
        model.ea_cdate = ea_cdate;
        model.ea_empid = ea_empid;
        model.ea_udat = ea_udat;
        model.ea_note = ea_note;
        model.ea_empNote = ea_empNote;
        // A blank date box arrives here as DateTime.MinValue, the same value Page_Load treats as
        // "no date" when it shows the form again.
        model.ea_tdate = ea_tdate;
        model.ea_yjdate = ea_yjdate;
        model.ea_isyy = ea_isyy;
        model.ea_isfk = ea_isfk;
        model.ea_Avip = v_ID;
        model.ea_Anote = ea_Anote;
        // Update's boolean result picks the outcome. On true, a script closes this window and
        // calls reload on the window that opened it. On false, a message is shown and the entered
        // values stay in the form.
        if (bll.Update(model))
        {
            MessageBox.WriterScript(this, "window.close();window.opener.reload();");
        }
        else
        {
            MessageBox.Show(this, "错误！保存失败");
        }

    }
    #endregion
}
