public partial class marriage_admin_SOLLAZO_Activity_SOLLAZO_Activity_Edit
{
    protected global::System.Web.UI.WebControls.TextBox txta_date;
    protected global::System.Web.UI.WebControls.TextBox txta_info;
    protected global::System.Web.UI.WebControls.RadioButtonList chka_all;
}
