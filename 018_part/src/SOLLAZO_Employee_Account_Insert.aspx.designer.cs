public partial class marriage_admin_SOLLAZO_Employee_Account_SOLLAZO_Employee_Account_Insert
{
    protected global::System.Web.UI.WebControls.TextBox ddlea_eid;
    protected global::System.Web.UI.WebControls.HiddenField hfEmpID;
    protected global::System.Web.UI.WebControls.TextBox txtea_user;
    protected global::System.Web.UI.WebControls.TextBox txtea_pass;
    protected global::System.Web.UI.WebControls.TextBox txtea_note;
    protected global::System.Web.UI.WebControls.CheckBox chkea_islogin;
    protected global::System.Web.UI.WebControls.CheckBoxList cblAuthority;
}
