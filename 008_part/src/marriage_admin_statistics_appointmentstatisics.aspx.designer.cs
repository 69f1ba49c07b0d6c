public partial class marriage_admin_statistics_AppointmentStatisics
{
    protected global::System.Web.UI.WebControls.HiddenField hfVipID;
    protected global::System.Web.UI.WebControls.GridView dataView;
}
