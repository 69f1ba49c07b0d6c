/*
 * Registers new consumption records. Page_Load checks login and the ConsumeAdd right, and fills
 * the payment method and consumption type lists on first load. Both buttons run Save, which
 * validates the form, builds a model with a new id and the current employee as creator, and calls
 * Add. After a successful save, btnSubmit_Click clears the form for another entry while
 * btnClose_Click closes the window; both reload the opener with 'last'.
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

public partial class marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume_Insert : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List auth = new SOLLAZO_Authority_List();

        if (!auth.Contains(SOLLAZO_VIP_Consume_BLL.ConsumeAdd))
        {
            Response.Write("没有权限");
            Response.End();
        }

        if (!IsPostBack)
        {
            
            SOLLAZO_ZhiFuFangShi_BLL zffs = new SOLLAZO_ZhiFuFangShi_BLL();
            DataTable zffsTable = zffs.Options();
            StaticOper.FillDwList(zffsTable, ddlvc_jffsid, true);
            
            SOLLAZO_XiaoFeiLeiXing_BLL xflx = new SOLLAZO_XiaoFeiLeiXing_BLL();
            DataTable xflxTable = xflx.Options();
            StaticOper.FillDwList(xflxTable, ddlvc_xflxid, true);
            
        }
    }
    /// <summary>
    /// Save returns 1 on success, 2 when Add fails and 3 on a validation error whose message Save
    /// has already shown, so 3 needs no action here.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        int saveResult = Save();
        if (saveResult == 1)
        {
            Clear();
            MessageBox.ResponseScript(this, "$.messager.show({ title: '提示', msg: '已保存消费登记' }); window.opener.reload('last');");
        }
        else if (saveResult == 2)
        {
            Marriage_Common.MessageBox.Show(this, "错误！保存失败");
        }
    }

    protected void btnClose_Click(object sender, EventArgs e)
    {
        int saveResult = Save();
        if (saveResult == 1)
        {
            MessageBox.ResponseScript(this, "window.close();window.opener.reload('last');");
        }
        else if (saveResult == 2)
        {
            Marriage_Common.MessageBox.Show(this, "错误！保存失败");
        }
    }

    /// <summary>
    /// Clearing hfvid too means the next save is rejected until a member is picked again.
    /// </summary>
    private void Clear()
    {
            
            ddlvc_vid.Text = string.Empty;
            hfvid.Value = string.Empty;
            txtvc_Amount.Text = string.Empty;
            ddlvc_xflxid.Text = string.Empty;
            ddlvc_jffsid.Text = string.Empty;
            txtvc_xfDate.Text = string.Empty;
            txtvc_note.Text = string.Empty;
    }

    /// <summary>
    /// Checks run in the order amount, note length, member, then date. The first failure returns 3
    /// before anything is saved.
    /// </summary>
    private int Save()
    {
            float resultFloat;
            if (txtvc_Amount.Text.Trim() != string.Empty && !float.TryParse(txtvc_Amount.Text, out resultFloat))
            {
                MessageBox.Show(this.Page, "错误！交费金额无效的格式！");
                return 3;
            }

            if (txtvc_note.Text.Length > 255)
            {
                MessageBox.Show(this.Page, "备注最多只能填写255个字符！当前" + txtvc_note.Text.Length + "字符");
                return 3;
            }
            if (hfvid.Value == string.Empty)
            {
                MessageBox.Show(Page, "请选择会员！");
                return 3;
            }
            // A blank amount becomes 0, and blank type or payment selections become Guid.Empty.
            // hfvid and any non-blank list value must be Guid text, or new Guid throws.
            Guid p_vc_vid = new Guid(hfvid.Value.Trim());
            decimal p_vc_Amount = txtvc_Amount.Text.Trim() == string.Empty ? 0 : Convert.ToDecimal(txtvc_Amount.Text.Trim());
            Guid p_vc_xflxid = ddlvc_xflxid.Text.Trim() == string.Empty ? Guid.Empty:new Guid(ddlvc_xflxid.Text.Trim());
            Guid p_vc_jffsid = ddlvc_jffsid.Text.Trim() == string.Empty ? Guid.Empty : new Guid(ddlvc_jffsid.Text.Trim());
            DateTime p_vc_xfDate;
            // TryParse also fails on blank text, so a missing date is reported here rather than
            // saved as a default.
            if (!DateTime.TryParse(txtvc_xfDate.Text, out p_vc_xfDate))
            {
                MessageBox.Show(this.Page, "错误！消费日期无效的格式！");
                return 3;
            }
            string p_vc_note = PageValidate.InputText(txtvc_note.Text, 255);

            SOLLAZO_VIP_Consume_Model model = new SOLLAZO_VIP_Consume_Model();
            SOLLAZO_VIP_Consume_BLL bll = new SOLLAZO_VIP_Consume_BLL();

            model.vc_id = Guid.NewGuid();
            model.vc_vid = p_vc_vid;
            model.vc_Amount = p_vc_Amount;
            model.vc_xflxid = p_vc_xflxid;
            model.vc_jffsid = p_vc_jffsid;
            model.vc_xfDate = p_vc_xfDate;
            model.vc_note = p_vc_note;
            // The creator is the logged-in employee's id from getUser, read as a Guid. The
            // DataView page filters on this value for users without ConsumeAllShow.
            model.vc_cemp = new Guid(SOLLAZO_Employee_Account_BLL.getUser(SOLLAZO_Employee_Account_BLL.UserEmployee));
            bool result = bll.Add(model);
            if (!result)
            {
                return 2;
            }
            return 1;
            
    }
}
