/*
 * Adds visit records for a caller with the add right. Both buttons call Save, which checks text
 * lengths and builds a new model with a fresh Guid, the chosen VIP id, the current employee as
 * vv_ecmp and the current time. Save returns 1 on success, 2 when Add fails and 3 when a length
 * check stops it. Submit clears the form and keeps the window open for another entry, Close also
 * closes the window, and both reload the opener with 'last'.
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

public partial class marriage_admin_SOLLAZO_VIP_Visit_SOLLAZO_VIP_Visit_Insert : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected TextBox ddlvc_vid;
    protected RequiredFieldValidator RequiredFieldValidator1;
    /// <summary>
    /// Carries the VIP Guid that Save parses into vv_vid, and it is cleared together with
    /// ddlvc_vid.
    /// </summary>
    protected HiddenField hfvid;
    protected TextBox txtvv_date;
    protected RequiredFieldValidator rfvvv_date;
    protected TextBox txtvv_content;
    protected RequiredFieldValidator rfvvv_content;
    protected TextBox txtvv_record;
    protected RequiredFieldValidator rfvvv_record;
    protected Button btnSubmit;
    protected Button btnClose;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
        SOLLAZO_Authority_List authorityList = new SOLLAZO_Authority_List();
        if (authorityList.NotContains(SOLLAZO_VIP_BLL.VIPAdd))
        {
            Response.Write("没有权限");
            Response.End();
        }
    }


    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        int flag = Save();
        // Result 3 needs no handling here because Save has already shown the length message.
        if (flag == 1)
        {
            Clear();
            MessageBox.ResponseScript(this, "window.opener.reload('last');");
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
            MessageBox.ResponseScript(this, "window.close();window.opener.reload('last');");
        }
        else if (flag == 2)
        {
            MessageBox.Show(this, "错误！保存失败");
        }
    }

    //清空对象
    private void Clear()
    {
        // hfvid is cleared too, so a second Save before it is set again throws on new
        // Guid(string.Empty).
        ddlvc_vid.Text = string.Empty;
        hfvid.Value = string.Empty;
        txtvv_date.Text = string.Empty;
        txtvv_content.Text = string.Empty;
        txtvv_record.Text = string.Empty;
    }

    //保存方法.返回结果
    private int Save()
    {
        if (txtvv_content.Text.Length > 500)
        {
            MessageBox.Show(this.Page, "沟通进展最多只能填写500个字符！当前" + txtvv_content.Text.Length + "字符");
            return 3;
        }
        if (txtvv_record.Text.Length > 500)
        {
            MessageBox.Show(this.Page, "质量记录最多只能填写500个字符！当前" + txtvv_record.Text.Length + "字符");
            return 3;
        }
        // An empty hfvid or an unparsable date throws here rather than returning a code.
        Guid vv_vid = new Guid(hfvid.Value);
        DateTime vv_date = DateTime.Parse(txtvv_date.Text);
        string vv_content = PageValidate.InputText(txtvv_content.Text, 500);
        string vv_record = PageValidate.InputText(txtvv_record.Text, 500);
        // vv_ecmp comes from the logged-in employee via getUser, and that value must be a Guid
        // string.
        Guid vv_ecmp = new Guid(SOLLAZO_Employee_Account_BLL.getUser(SOLLAZO_Employee_Account_BLL.UserEmployee));
        DateTime vv_cdate = DateTime.Now;
        //创建Model
        SOLLAZO_VIP_Visit_Model model = new SOLLAZO_VIP_Visit_Model();
        SOLLAZO_VIP_Visit_BLL bll = new SOLLAZO_VIP_Visit_BLL();
        // The record id is generated here, not by the BLL.
        model.vv_id = Guid.NewGuid();
        model.vv_vid = vv_vid;
        model.vv_date = vv_date;
        model.vv_content = vv_content;
        model.vv_record = vv_record;
        model.vv_cdate = vv_cdate;
        model.vv_ecmp = vv_ecmp;
        bool flag = bll.Add(model);
        if (!flag)
        {
            return 2;
        }
        else
        {
            return 1;
        }
    }
}
