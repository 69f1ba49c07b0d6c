public partial class marriage_admin_statistics_WomanStatistics
{
    protected global::System.Web.UI.WebControls.TextBox s_nianling;
    protected global::System.Web.UI.WebControls.TextBox e_nianling;
    protected global::System.Web.UI.WebControls.GridView dataView;
}
