/// <summary>The top of each member page (/mobile/Style/Header.ascx).</summary>
public partial class mobile_Style_Header : System.Web.UI.UserControl
{
}
