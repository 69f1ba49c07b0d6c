public partial class marriage_admin_duanxin_SOLLAZO_InfoSand
{
    protected global::System.Web.UI.WebControls.TextBox txtDuanXin;
}
