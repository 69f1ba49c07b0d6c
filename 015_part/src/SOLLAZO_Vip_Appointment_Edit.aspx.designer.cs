public partial class marriage_admin_SOLLAZO_VIP_Appointment_SOLLAZO_Vip_Appointment_Edit
{
    protected global::System.Web.UI.WebControls.DropDownList ddlva_yjztid;
    protected global::System.Web.UI.WebControls.TextBox txtva_clemp;
    protected global::System.Web.UI.WebControls.TextBox txtva_udate;
    protected global::System.Web.UI.WebControls.TextBox txtva_note;
    protected global::System.Web.UI.WebControls.TextBox txtva_vid;
    protected global::System.Web.UI.WebControls.HiddenField hfva_vid;
    protected global::System.Web.UI.WebControls.TextBox txtva_tdate;
    protected global::System.Web.UI.WebControls.TextBox txtva_adate;
    protected global::System.Web.UI.WebControls.TextBox txtva_AAdviser;
    protected global::System.Web.UI.WebControls.TextBox txtva_BAdviser;
    protected global::System.Web.UI.WebControls.TextBox txtva_Bvid;
    protected global::System.Web.UI.WebControls.HiddenField hfva_Bvid;
    protected global::System.Web.UI.WebControls.TextBox txtva_Bnote;
    protected global::System.Web.UI.WebControls.TextBox txtva_Bphone;
}
