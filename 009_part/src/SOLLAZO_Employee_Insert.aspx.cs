/*
 * Adds a new employee from a form. Page_Load runs the login and authority checks and fills the
 * department drop-down on the first load. Both buttons call Save, which validates field lengths
 * and the department, builds a new model with a fresh GUID and default values, and calls Add. Save
 * returns 1 on success, 2 when Add fails and 3 when validation has already shown its own message,
 * so the handlers report an error only for 2. The submit button clears the text boxes for another
 * entry, while the close button closes the window; both reload the opener.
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

public partial class marriage_admin_SOLLAZO_Employee_SOLLAZO_Employee_Insert : System.Web.UI.Page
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
        if (!IsPostBack)
        {
            SOLLAZO_Department_BLL bll = new SOLLAZO_Department_BLL();
           DataTable dt = bll.Options();
            StaticOper.FillDwList(dt, ddld_did, true); 
        }
    }

 /// <summary>
 /// Keeps the window open for another entry. On success the inputs are cleared, and a result of 3
 /// needs no action because Save has already shown the validation message.
 /// </summary>
 protected void btnSubmit_Click(object sender, EventArgs e)
    {
           int result = Save();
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
         // Same result handling as btnSubmit_Click, but on success the window closes instead of
         // the form being cleared.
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
 /// Only the text boxes are reset; the sex and department drop-downs keep their current selection
 /// for the next entry.
 /// </summary>
 private void Clear()
    {
        txte_note.Text = string.Empty;
            txte_name.Text = string.Empty;
            txte_idCard.Text = string.Empty;
            txte_nativePlace.Text = string.Empty;
            txte_contact.Text = string.Empty;
            txte_wdate.Text = string.Empty;
        }
        
        /// <summary>
        /// 保存信息
        /// </summary>
        private int Save()
        {
            // Each limit returns 3 on the first overflow, so at most one message is shown per
            // attempt and Add is not reached.
            if (txte_note.Text.Length > 255)
            {
                MessageBox.Show(this.Page, "备注最多只能填写" + 255 + "个字符！当前" + txte_note.Text.Length+"字符");                
                return 3;
            }

            if (txte_name.Text.Length > 50)
            {
                MessageBox.Show(this.Page, "姓名最多只能填写" + 50 + "个字符！当前" + txte_name.Text.Length+"字符");                
                return 3;
            }

            if (txte_idCard.Text.Length > 50)
            {
                MessageBox.Show(this.Page, "身份证号码最多只能填写" + 50 + "个字符！当前" + txte_idCard.Text.Length+"字符");                
                return 3;
            }

            if (txte_nativePlace.Text.Length > 50)
            {
                MessageBox.Show(this.Page, "籍贯最多只能填写" + 50 + "个字符！当前" + txte_nativePlace.Text.Length+"字符");                
                return 3;
            }

            if (txte_contact.Text.Length > 100)
            {
                MessageBox.Show(this.Page, "联系电话最多只能填写" + 100 + "个字符！当前" + txte_contact.Text.Length+"字符");                
                return 3;
            }
            // Trim makes a whitespace-only value count as no department chosen.
            if (ddld_did.SelectedValue.Trim() == string.Empty)
            {
                MessageBox.Show(this.Page, "请选择员工所属部门" );
                return 3;
            }
            // SelectedValue is parsed as a GUID, and a value that is not one throws
            // FormatException.
            Guid e_did = new Guid(ddld_did.SelectedValue);
            string e_note = PageValidate.InputText(txte_note.Text, 255);
                    string e_name = PageValidate.InputText(txte_name.Text, 50);
            string e_idCard = PageValidate.InputText(txte_idCard.Text, 50);
            string e_nativePlace = PageValidate.InputText(txte_nativePlace.Text, 50);
            string e_contact = PageValidate.InputText(txte_contact.Text, 100);
            // An empty work date falls back to the current time; unreadable text throws.
            DateTime e_wdate = txte_wdate.Text==string.Empty?DateTime.Now:DateTime.Parse(txte_wdate.Text);
            SOLLAZO_Employee_Model model = new SOLLAZO_Employee_Model();
            SOLLAZO_Employee_BLL bll = new SOLLAZO_Employee_BLL();
            // The key is generated here, not by Add.
            model.e_id = Guid.NewGuid();
            // New records start with sort 100, creation and update times of now, and
            // DateTime.MinValue for e_lgdate.
            model.e_sort = 100;
            model.e_cdate = DateTime.Now;
            model.e_udate = DateTime.Now;
            model.e_lgdate = DateTime.MinValue;
            model.e_note = e_note;
            model.e_name = e_name;
            model.e_sex =ddle_sex.Text;
            model.e_idCard = e_idCard;
            model.e_nativePlace = e_nativePlace;
            model.e_contact = e_contact;
            model.e_wdate = e_wdate;
                 model.e_did = e_did;
            // The list query returns only rows where e_show is true, so this makes the new record
            // appear there.
            model.e_show = true;
            bool result = bll.Add(model);
            if (!result)
            {
                return 2;
            }
            return 1;  
            
        }
    }
