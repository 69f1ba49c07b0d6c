public partial class marriage_admin_index_Main
{
    protected global::System.Web.UI.WebControls.Label labCurrentLabel;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl hueiyuan;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl yuejian;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl lianyi;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl peidui;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl xitongshezhi;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tongji;
}
