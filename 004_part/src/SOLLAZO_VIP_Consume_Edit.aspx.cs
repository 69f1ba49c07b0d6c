/*
 * Edits one consumption record in a popup window. On first load the record id comes from the
 * request and is kept in ViewState, the payment method and consumption type lists are filled, and
 * the form is loaded from the record and its member. btnSubmit_Click validates the form, reloads
 * the record by the ViewState key, overwrites its editable fields and calls Update. On success it
 * closes the window and reloads the opener.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Marriage_Common;
using Marriage_BLL;
using Marriage_Model;
using Marriage_DAL;
using Marriage_DBUtility;

public partial class marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume_Edit : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();

        if (!auth.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeEdit))
        {
            Response.Write("没有权限");
            Response.End();
        }
        // Loading runs only on the first request, so on postback the controls keep the values the
        // user posted.
        if (!IsPostBack)
        {
            if (Request["id"] != null)
            {
                
                // Both lists are filled before their Text is set below, so the stored ids have
                // entries to match.
                SOLLAZO_ZhiFuFangShi_BLL zffs = new SOLLAZO_ZhiFuFangShi_BLL();
                DataTable zffsTable = zffs.Options();
                StaticOper.FillDwList(zffsTable, ddlvc_jffsid, true);
                
                SOLLAZO_XiaoFeiLeiXing_BLL xflx = new SOLLAZO_XiaoFeiLeiXing_BLL();
                DataTable xflxTable = xflx.Options();
                StaticOper.FillDwList(xflxTable, ddlvc_xflxid, true);
                
                // btnSubmit_Click reads this key back from ViewState to reload the same record on
                // postback.
                ViewState["key"] = Request["id"].ToString();
                SOLLAZO_VIP_Consume_BLL bll = new SOLLAZO_VIP_Consume_BLL();
                SOLLAZO_VIP_Consume_Model model = bll.GetModel(new Guid(ViewState["key"].ToString()));
                
                SOLLAZO_VIP_BLL vBll = new SOLLAZO_VIP_BLL();
                SOLLAZO_VIP_Model vModel = vBll.GetModel(model.vc_vid);
                // The hidden field holds the member id used on save, while the visible box shows
                // number and name joined by |, as in 1001|name.
                hfvid.Value = vModel.v_id.ToString();
                ddlvc_vid.Text = string.Format("{0}|{1}",vModel.v_numberID, vModel.v_xingming);
                txtvc_Amount.Text = model.vc_Amount.ToString();
                ddlvc_xflxid.Text = model.vc_xflxid.ToString();
                ddlvc_jffsid.Text = model.vc_jffsid.ToString();
                
                    // DateTime.MinValue is treated as no date and shown as a blank box.
                    txtvc_xfDate.Text = (model.vc_xfDate != DateTime.MinValue)
                                        ? model.vc_xfDate.ToString("yyyy-MM-dd")
                                        : string.Empty;
                txtvc_note.Text = model.vc_note != null ? model.vc_note.ToString() : string.Empty;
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
            float resultFloat;
            // A blank amount passes; non-blank text must parse as a float, though the saved value
            // comes from Convert.ToDecimal below. For example, 12.5 is stored as 12.5 and a blank
            // amount as 0.
            if (txtvc_Amount.Text.Trim() != string.Empty && !float.TryParse(txtvc_Amount.Text, out resultFloat))
            {
                MessageBox.Show(this.Page, "错误！交费金额无效的格式！");
                return;
            }

            if (txtvc_note.Text.Length > 255)
            {
                MessageBox.Show(this.Page, "备注最多只能填写255个字符！当前" + txtvc_note.Text.Length + "字符");
                return;
            }

            if (hfvid.Value == string.Empty)
            {
                MessageBox.Show(Page, "请选择会员！");
                return;
            }

            if (txtvc_xfDate.Text.Trim() == string.Empty)
            {
                MessageBox.Show(Page, "请填写消费日期！");
                return;
            }

            // Blank type and payment selections are stored as Guid.Empty. The date is required by
            // the check above and parsed with DateTime.Parse, which throws on text it cannot read.
            Guid p_vc_vid = new Guid(hfvid.Value.Trim());
            decimal p_vc_Amount = txtvc_Amount.Text.Trim() == string.Empty ? 0 : Convert.ToDecimal(txtvc_Amount.Text.Trim());
            Guid p_vc_xflxid = ddlvc_xflxid.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlvc_xflxid.Text.Trim());
            Guid p_vc_jffsid = ddlvc_jffsid.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlvc_jffsid.Text.Trim());
            DateTime p_vc_xfDate = DateTime.Parse(txtvc_xfDate.Text);
            string p_vc_note = PageValidate.InputText(txtvc_note.Text, 255);
            
            SOLLAZO_VIP_Consume_BLL bll = new SOLLAZO_VIP_Consume_BLL();
            // The model is reloaded rather than rebuilt, so fields not assigned below, such as the
            // creator in vc_cemp, keep their stored values.
            SOLLAZO_VIP_Consume_Model model = bll.GetModel(new Guid(ViewState["key"].ToString()));

            model.vc_vid = p_vc_vid;
            model.vc_Amount = p_vc_Amount;
            model.vc_xflxid = p_vc_xflxid;
            model.vc_jffsid = p_vc_jffsid;
            model.vc_xfDate = p_vc_xfDate;
            model.vc_note = p_vc_note;
            
            bool result = bll.Update(model);
            if (result)
            {
                Marriage_Common.MessageBox.WriterScript(this, "window.close();window.opener.reload();");
            }
            else
            {
                Marriage_Common.MessageBox.Show(this, "错误！保存失败");
            }
    }
}
