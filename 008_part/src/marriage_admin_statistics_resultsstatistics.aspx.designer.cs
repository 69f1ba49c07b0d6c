public partial class marriage_admin_statistics_ResultsStatistics
{
    protected global::System.Web.UI.WebControls.TextBox s_date;
    protected global::System.Web.UI.WebControls.TextBox e_date;
    protected global::System.Web.UI.WebControls.GridView DepartView;
    protected global::System.Web.UI.WebControls.GridView CompanyView;
    protected global::System.Web.UI.WebControls.GridView EmployeeView;
}
