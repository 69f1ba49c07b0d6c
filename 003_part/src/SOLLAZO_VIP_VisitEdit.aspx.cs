/*
 * Edits one visit record. The first load needs an id, keeps it in ViewState["key"] and fills the
 * form from the visit and its VIP. Submit checks lengths, reloads the record by that key,
 * overwrites the editable fields and calls Update, then closes the window and reloads the opener
 * on success.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Marriage_Common;//调用公共类
using Marriage_Model;
using Marriage_BLL;

public partial class marriage_admin_SOLLAZO_VIP_Visit_SOLLAZO_VIP_Visit_Edit : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected TextBox ddlvc_vid;
    protected RequiredFieldValidator RequiredFieldValidator1;
    /// <summary>
    /// Holds the VIP Guid that submit saves as vv_vid, while ddlvc_vid only shows v_numberID and
    /// v_xingming as text.
    /// </summary>
    protected HiddenField hfvid;
    protected TextBox txtvv_date;
    protected RequiredFieldValidator rfvvv_date;
    protected TextBox txtvv_content;
    protected RequiredFieldValidator rfvvv_content;
    protected TextBox txtvv_record;
    protected RequiredFieldValidator rfvvv_record;
    protected Button btnSubmit;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authorityList = new SOLLAZO_Authority_List();
        if (authorityList.NotContains(SOLLAZO_VIP_BLL.VIPEdit))
        {
            Response.Write("没有权限");
            Response.End();
        }
        // Filling only on the first request keeps posted values from being overwritten before the
        // click handler reads them.
        if (!IsPostBack)
        {

            if (Request["id"] != null)
            {
                ViewState["key"] = Request["id"].ToString();
                SOLLAZO_VIP_Visit_BLL bll = new SOLLAZO_VIP_Visit_BLL();
                // A malformed id makes the Guid constructor throw, and postbacks read the key back
                // from ViewState.
                SOLLAZO_VIP_Visit_Model model = bll.GetModel(new Guid(ViewState["key"].ToString()));

                SOLLAZO_VIP_Model vipModel = new SOLLAZO_VIP_BLL().GetModel(model.vv_vid);
                ddlvc_vid.Text = string.Format("{0}|{1}", vipModel.v_numberID, vipModel.v_xingming);

                hfvid.Value = model.vv_vid.ToString();
                
                // DateTime.MinValue is treated as no date and shown empty; other dates are shown
                // in yyyy-MM-dd form.
                txtvv_date.Text = model.vv_date != DateTime.MinValue ? model.vv_date.ToString("yyyy-MM-dd") : string.Empty;
                txtvv_content.Text = model.vv_content != null ? model.vv_content.ToString() : string.Empty;
                txtvv_record.Text = model.vv_record != null ? model.vv_record.ToString() : string.Empty;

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
        // Over-long text shows a message and returns before anything is parsed or saved.
        if (txtvv_content.Text.Length > 500)
        {
            MessageBox.Show(this.Page, "沟通进展最多只能填写500个字符！当前" + txtvv_content.Text.Length + "字符");
            return;
        }
        if (txtvv_record.Text.Length > 500)
        {
            MessageBox.Show(this.Page, "质量记录最多只能填写500个字符！当前" + txtvv_record.Text.Length + "字符");
            return;
        }
        // An empty hfvid or an unparsable date text throws here.
        Guid vv_vid = new Guid(hfvid.Value);
        DateTime vv_date = DateTime.Parse(txtvv_date.Text);
        string vv_content = PageValidate.InputText(txtvv_content.Text, 500);
        string vv_record = PageValidate.InputText(txtvv_record.Text, 500);
        // vv_cdate is reset to the current time on every edit, not kept from creation.
        DateTime vv_cdate = DateTime.Now;
        SOLLAZO_VIP_Visit_BLL bll = new SOLLAZO_VIP_Visit_BLL();

        // The record is fetched again rather than built fresh, so fields the form does not show,
        // such as vv_ecmp, keep their stored values.
        SOLLAZO_VIP_Visit_Model model = bll.GetModel(new Guid(ViewState["key"].ToString()));
        model.vv_vid = vv_vid;
        model.vv_date = vv_date;
        model.vv_content = vv_content;
        model.vv_record = vv_record;
        model.vv_cdate = vv_cdate;

        bool flag = bll.Update(model);
        if (flag)
        {
            MessageBox.WriterScript(this, "window.close();window.opener.reload();");
        }
        else
        {
            MessageBox.Show(this, "错误！保存失败");
        }
    }
}
