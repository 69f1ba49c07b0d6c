public partial class marriage_admin_duanxin_setInfoConfig
{
    protected global::System.Web.UI.WebControls.TextBox txtUser;
    protected global::System.Web.UI.WebControls.TextBox txtPass;
}
