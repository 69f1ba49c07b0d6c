public partial class marriage_admin_SOLLAZO_Emp_Appointment_SOLLAZO_Emp_Appointment_Insert
{
    protected global::System.Web.UI.WebControls.TextBox ddlea_empid;
    protected global::System.Web.UI.WebControls.TextBox txtea_tdate;
    protected global::System.Web.UI.WebControls.TextBox txtea_yjdate;
    protected global::System.Web.UI.WebControls.CheckBox chkea_isyy;
    protected global::System.Web.UI.WebControls.CheckBox chkea_isfk;
    protected global::System.Web.UI.WebControls.TextBox txtea_empNote;
    protected global::System.Web.UI.WebControls.TextBox ddlea_Avip;
    protected global::System.Web.UI.WebControls.TextBox txtea_Anote;
    protected global::System.Web.UI.WebControls.TextBox txtea_Aphone;
    protected global::System.Web.UI.WebControls.TextBox ddlea_Bvip;
    protected global::System.Web.UI.WebControls.TextBox txtea_Bnote;
    protected global::System.Web.UI.WebControls.TextBox txtea_Bphone;
    protected global::System.Web.UI.WebControls.DropDownList ddlea_yjzt;
    protected global::System.Web.UI.WebControls.TextBox txtea_clemp;
    protected global::System.Web.UI.WebControls.TextBox txtea_udat;
    protected global::System.Web.UI.WebControls.TextBox txtea_note;
    protected global::System.Web.UI.WebControls.HiddenField hfEmpID;
    protected global::System.Web.UI.WebControls.HiddenField hfAvipID;
    protected global::System.Web.UI.WebControls.HiddenField hfBvipID;
}
