public partial class marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume_Edit
{
    protected global::System.Web.UI.WebControls.TextBox ddlvc_vid;
    protected global::System.Web.UI.WebControls.HiddenField hfvid;
    protected global::System.Web.UI.WebControls.TextBox txtvc_Amount;
    protected global::System.Web.UI.WebControls.DropDownList ddlvc_xflxid;
    protected global::System.Web.UI.WebControls.DropDownList ddlvc_jffsid;
    protected global::System.Web.UI.WebControls.TextBox txtvc_xfDate;
    protected global::System.Web.UI.WebControls.TextBox txtvc_note;
}
