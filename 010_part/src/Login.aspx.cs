/*
 * Handles the phone-and-password login form. On first load it does nothing. On postback it checks
 * the phone and then the password, and on the first failure it writes a script that shows an alert
 * and sends the browser back to Login.aspx. Input that passes goes to Login, and a result of 1
 * redirects to Show.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using mobile_BLL;

public class mobile_Login : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlMeta viewport;
    protected mobile_Style_Header Header;

    protected void Page_Load(object sender, EventArgs e)
    {
        string phone = "";
        string pass = "";
        if (IsPostBack)
        {
            // Request[...] searches the query string, form, cookies and server variables in turn,
            // so a value can come from any of them.
            phone = Request["phone"];
            pass = Request["pass"];
            if (string.IsNullOrEmpty(phone))
            {
                Response.Write("<script>alert('请输入手机号');window.location.href='Login.aspx'</script>");
                return;
            }
            // Only the length is checked, so any 11-character value passes, while a 10-character
            // one is rejected.
            if (phone.Length != 11)
            {
                Response.Write("<script>alert('手机号长度应为11');window.location.href='Login.aspx'</script>");
                return;
            }
            if (string.IsNullOrEmpty(pass))
            {
                Response.Write("<script>alert('请输入密码');window.location.href='Login.aspx'</script>");
                return;
            }


            SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
            int item = bll.Login(phone, pass);

            // Any result other than 1 is reported as a wrong password.
            if (item == 1)
            {
                Response.Write("<script>window.location.href='Show.aspx'</script>");
                return;
            }
            else
            {
                Response.Write("<script>alert('密码错误');window.location.href='Login.aspx'</script>");
            }
        }
    }
}
