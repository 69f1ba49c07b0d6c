public partial class marriage_login_Login
{
    protected global::System.Web.UI.WebControls.TextBox txtUsername;
    protected global::System.Web.UI.WebControls.TextBox txtPassword;
    protected global::System.Web.UI.WebControls.Panel yzmPanel;
    protected global::System.Web.UI.WebControls.TextBox txtValidCode;
    protected global::System.Web.UI.WebControls.Label labTs;
}
