public partial class marriage_admin_statistics_EmpAppointmentStatisics
{
    protected global::System.Web.UI.WebControls.HiddenField hfEmpID;
    protected global::System.Web.UI.WebControls.GridView dataView;
}
