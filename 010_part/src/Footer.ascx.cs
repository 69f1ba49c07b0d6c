/// <summary>The bottom of each member page (/mobile/Style/Footer.ascx).</summary>
public partial class mobile_Style_Footer : System.Web.UI.UserControl
{
}
