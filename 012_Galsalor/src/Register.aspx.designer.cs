namespace Galsalor
{
public partial class Register
{
    protected global::System.Web.UI.WebControls.Label LabMsg;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Panel Panel2;
    protected global::System.Web.UI.WebControls.Panel Panel3;
    protected global::System.Web.UI.WebControls.Label LabError;
    protected global::System.Web.UI.WebControls.Label LabInfo;
    protected global::System.Web.UI.WebControls.TextBox TxtIPName;
    protected global::System.Web.UI.WebControls.TextBox TxtMAC;
    protected global::System.Web.UI.WebControls.TextBox TxtUser;
    protected global::System.Web.UI.WebControls.TextBox TxtPassword;
    protected global::System.Web.UI.WebControls.TextBox TxtCustName;
    protected global::System.Web.UI.WebControls.TextBox TxtDomainName;
    protected global::System.Web.UI.WebControls.TextBox TxtContacts;
    protected global::System.Web.UI.WebControls.TextBox TxtQQ;
    protected global::System.Web.UI.WebControls.TextBox TxtTelePhone;
    protected global::System.Web.UI.WebControls.TextBox TxtEmail;
    protected global::System.Web.UI.WebControls.Button btnAdd;
}
}
