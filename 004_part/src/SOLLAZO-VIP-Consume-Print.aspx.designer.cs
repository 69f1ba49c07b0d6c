public partial class marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume_Print
{
    protected global::System.Web.UI.WebControls.Repeater rptList;
}
