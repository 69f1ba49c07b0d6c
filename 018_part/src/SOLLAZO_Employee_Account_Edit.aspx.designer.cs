public partial class marriage_admin_SOLLAZO_Employee_Account_SOLLAZO_Employee_Account_Edit
{
    protected global::System.Web.UI.WebControls.TextBox txtea_user;
    protected global::System.Web.UI.WebControls.TextBox txtea_pass;
    protected global::System.Web.UI.WebControls.TextBox txtea_note;
    protected global::System.Web.UI.WebControls.CheckBox chkea_islogin;
    protected global::System.Web.UI.WebControls.CheckBoxList cblAuthority;
}
