public partial class mobile_Reg
{
    protected global::System.Web.UI.WebControls.Repeater rpthunyin;
    protected global::System.Web.UI.WebControls.Repeater rptyuexin;
    protected global::System.Web.UI.WebControls.Repeater rptxueli;
}
