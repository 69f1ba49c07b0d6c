public partial class marriage_admin_SOLLAZO_Employee_SOLLAZO_Employee_Insert
{
    protected global::System.Web.UI.WebControls.DropDownList ddld_did;
    protected global::System.Web.UI.WebControls.DropDownList ddle_sex;
    protected global::System.Web.UI.WebControls.TextBox txte_note;
    protected global::System.Web.UI.WebControls.TextBox txte_name;
    protected global::System.Web.UI.WebControls.TextBox txte_idCard;
    protected global::System.Web.UI.WebControls.TextBox txte_nativePlace;
    protected global::System.Web.UI.WebControls.TextBox txte_contact;
    protected global::System.Web.UI.WebControls.TextBox txte_wdate;
}
