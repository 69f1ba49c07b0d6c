public partial class SB_admin_index_restoreDatabase
{
    protected global::System.Web.UI.WebControls.FileUpload InputFile;
}
