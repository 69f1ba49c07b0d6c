/*
 * Edits one existing employee record. On the first load, Page_Load fills the department drop-down,
 * stores the id parameter in ViewState and copies the record's fields into the form. On postback,
 * btnSubmit_Click checks field lengths, reloads the record by that stored key, overwrites the
 * edited fields and calls Update. ViewState["key"] is the state shared between the two steps, so
 * the submit handler relies on the first load having set it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Marriage_Model;
using Marriage_DAL;
using Marriage_DBUtility;
using Marriage_BLL;
using Jayrock.Json;
using Marriage_Common;


    public partial class marriage_admin_SOLLAZO_Employee_SOLLAZO_Employee_Edit : System.Web.UI.Page
{
        protected void Page_Load(object sender, EventArgs e)
    {
      SOLLAZO_Employee_Account_BLL.AdminNotLoginBack();
            SOLLAZO_Authority_List authorityList = new SOLLAZO_Authority_List();
            if (authorityList.NotContains(SOLLAZO_Employee_BLL.EmployeeManager))
            {
                Response.Write("无效权限！");
                Response.End();
            }
       // Fields are filled only on the first load, so postbacks keep the values the user typed.
       if (!IsPostBack)
            {
                if (Request["id"] != null)
                {
                    #region 部门的Drop
                    SOLLAZO_Department_BLL bll2 = new SOLLAZO_Department_BLL();
                   System.Data.DataTable dt2 = bll2.Options();
            // The list must be filled before SelectedValue is set below, so the stored department
            // can be matched to an item.
            StaticOper.FillDwList(dt2, this.ddld_did, true);
            #endregion                    
                    this.ViewState["key"] = Request["id"].ToString();
                   SOLLAZO_Employee_BLL bll = new SOLLAZO_Employee_BLL();
        // new Guid throws FormatException when the id parameter is not a valid GUID.
        SOLLAZO_Employee_Model model = bll.GetModel(new Guid(this.ViewState["key"].ToString()));
        this.txte_note.Text =model.e_note!=null? model.e_note.ToString():string.Empty; 
        this.txte_name.Text =model.e_name!=null? model.e_name.ToString():string.Empty; 
        this.ddle_sex.Text =model.e_sex!=null? model.e_sex.ToString():string.Empty; 
        this.txte_idCard.Text =model.e_idCard!=null? model.e_idCard.ToString():string.Empty; 
        this.txte_nativePlace.Text =model.e_nativePlace!=null? model.e_nativePlace.ToString():string.Empty; 
        this.txte_contact.Text =model.e_contact!=null? model.e_contact.ToString():string.Empty; 
        // DateTime.MinValue marks an unset work date and is shown as an empty box; any other date
        // is shown in yyyy-MM-dd form.
        this.txte_wdate.Text = (model.e_wdate == DateTime.MinValue)? string.Empty:model.e_wdate.ToString("yyyy-MM-dd");        
        this.ddld_did.SelectedValue = model.e_did.ToString();
                }
                else
                {
                    // Without an id there is no record to edit, so the response ends with an
                    // invalid-parameter message.
                    Response.Write("无效参数！");
                    Response.End();
                }
            }
    }
 protected void btnSubmit_Click(object sender, EventArgs e)
    {
             // Limits are checked one at a time, and the first overflow shows a message and stops
             // the save. For example, a 60-character name fails the 50 limit and nothing is
             // updated.
             if (txte_note.Text.Length > 255)
            {
                MessageBox.Show(this.Page, "备注最多只能填写" + 255 + "个字符！当前" + txte_note.Text.Length+"字符");                
                return ;
            }

         if (txte_name.Text.Length > 50)
            {
                MessageBox.Show(this.Page, "姓名最多只能填写" + 50 + "个字符！当前" + txte_name.Text.Length+"字符");                
                return ;
            }

         if (txte_idCard.Text.Length > 50)
            {
                MessageBox.Show(this.Page, "身份证号码最多只能填写" + 50 + "个字符！当前" + txte_idCard.Text.Length+"字符");                
                return ;
            }

         if (txte_nativePlace.Text.Length > 50)
            {
                MessageBox.Show(this.Page, "籍贯最多只能填写" + 50 + "个字符！当前" + txte_nativePlace.Text.Length+"字符");                
                return ;
            }

         if (txte_contact.Text.Length > 100)
            {
                MessageBox.Show(this.Page, "联系电话最多只能填写" + 100 + "个字符！当前" + txte_contact.Text.Length+"字符");                
                return ;
            }

         // Values pass through PageValidate.InputText with the same limits as the checks above.
         string e_note = PageValidate.InputText(txte_note.Text, 255);
                    string e_name = PageValidate.InputText(txte_name.Text, 50);
            string e_idCard = PageValidate.InputText(txte_idCard.Text, 50);
            string e_nativePlace = PageValidate.InputText(txte_nativePlace.Text, 50);
            string e_contact = PageValidate.InputText(txte_contact.Text, 100);
            // An empty work date becomes the current time; non-empty text that DateTime.Parse
            // cannot read throws.
            DateTime e_wdate = txte_wdate.Text==string.Empty?DateTime.Now:DateTime.Parse(txte_wdate.Text);
    SOLLAZO_Employee_BLL bll = new SOLLAZO_Employee_BLL();
    // The record is reloaded rather than built anew, so fields not on this form keep their stored
    // values.
    SOLLAZO_Employee_Model model = bll.GetModel(new Guid(this.ViewState["key"].ToString()));
    model.e_note = e_note;
            model.e_name = e_name;
            model.e_sex =ddle_sex.Text;
            model.e_idCard = e_idCard;
            model.e_nativePlace = e_nativePlace;
            model.e_contact = e_contact;
            model.e_wdate = e_wdate;
            // This check runs after the model has been filled, but returning here skips Update, so
            // nothing is saved.
            if (ddld_did.SelectedValue == string.Empty)
            {
                MessageBox.Show(this.Page, "请选择部门！");
                return;
            }
                 model.e_did = new Guid(ddld_did.SelectedValue);
    bool result = bll.Update(model);
    if (result)
    { 
    // After a successful update, the script closes this window and reloads its opener.
    MessageBox.ResponseScript(this,"window.close();window.opener.reload();");
    }
    else
    {
    MessageBox.Show(this, "错误！保存失败");
    } 
    }
}
