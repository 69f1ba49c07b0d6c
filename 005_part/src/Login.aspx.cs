/*
 * Handles the login form. A RegisterClient check gates each attempt, and the username and password
 * then go to the account business layer. On a match, two encrypted cookies are set and the browser
 * is redirected to the main admin page. Failed attempts are counted per lower-cased username in
 * the process-wide HttpRuntime cache. From three failures on, the captcha panel is shown and the
 * typed code must match Session["CheckCode"], which the image page stores.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Marriage_Common;
using Marriage_BLL;
using Marriage_Model;
using Galsalor;
public partial class marriage_login_Login : System.Web.UI.Page
{
    /// <summary>
    /// Static, so one lock is shared by every request, and concurrent failures increment the cached
    /// count without losing updates.
    /// </summary>
    private static readonly object loginFailLock = new object();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            ViewState["loginCount@"] = 0;
        }
    }


    /// <summary>
    /// 登录方法
    /// </summary>
    protected void btnLogin_Click(object sender, ImageClickEventArgs e)
    {

        string errmsg = "";
        bool isvalid = true;

        Galsalor.RegisterClient reg = new Galsalor.RegisterClient("B002");

        // When the check fails, isvalid stays false and all login logic below is skipped; errmsg
        // is shown before the browser is sent to the registration page.
        isvalid = reg.CheckKeyOnline(out errmsg);
        if (!isvalid)
        {
            MessageBox.WriterScript(this, "alert('" + errmsg + "');location.href='/marriage/login/regsiter/Register.aspx'");
            MessageBox.Show(this, errmsg);
        }

        if (isvalid)
        {
            string pwd = this.txtPassword.Text.Trim();
            string uname = this.txtUsername.Text.Trim();
            string failKey = LoginFailKey(uname);
            object objFailCount = HttpRuntime.Cache[failKey];
            // The panel is forced visible from the cached count, so the captcha requirement
            // follows the username and not whichever browser makes the attempt.
            if (objFailCount != null && (int)objFailCount >= 3)
            {
                yzmPanel.Visible = true;
            }

            if (yzmPanel.Visible)
            {
                //检验字符文本是否为空
                string inputValidCode = txtValidCode.Text;
                if (inputValidCode == string.Empty)
                {
                    this.labTs.Text = " 登录失败！";
                    return;
                }

                //检验字符文本框是和内存中是否一致
                object objValideCode = Session["CheckCode"];
                // The stored code is cleared before it is compared, so each generated image
                // answers at most one attempt and a retry needs a new image.
                Session["CheckCode"] = null;
                // The comparison ignores case; a missing session value, such as an image never
                // loaded or already used, fails just like a wrong code.
                if ((objValideCode == null) || (inputValidCode.ToLower() != objValideCode.ToString().ToLower()))
                {

                    this.labTs.Text = " 验证码不正确！";
                    return;
                }
            }

            SOLLAZO_Employee_Account_BLL bl = new SOLLAZO_Employee_Account_BLL();
            SOLLAZO_Employee_Account_Model md = bl.Login(uname, pwd);
            if (md != null)
            {
                // The counter is cleared on any credential match, including an account that is
                // then refused below.
                HttpRuntime.Cache.Remove(failKey);
                // Both branches set the same two cookies; Redirect with true ends the response, so
                // nothing after it runs.
                if (md.ea_isAdmin && md.ea_islogin)
                {

                    CookieEncrypt.SetEncryptedCookie(SOLLAZO_Employee_Account_BLL.SystemUser, md.eaid.ToString());
                    CookieEncrypt.SetEncryptedCookie(SOLLAZO_Employee_Account_BLL.UserEmployee, md.ea_eid.ToString());
                    Response.Redirect("../admin/index/Main.aspx", true);
                }
                else if (md.ea_islogin)
                {
                    CookieEncrypt.SetEncryptedCookie(SOLLAZO_Employee_Account_BLL.SystemUser, md.eaid.ToString());
                    CookieEncrypt.SetEncryptedCookie(SOLLAZO_Employee_Account_BLL.UserEmployee, md.ea_eid.ToString());
                    Response.Redirect("../admin/index/Main.aspx", true);
                }

                else //登录被禁止
                {

                    StaticOper.MessagePop(this, "当前用户已禁止登录！");
                }
            }
            else
            {
                this.labTs.Text = " 登录失败！";
                int intLoginCount;
                lock (loginFailLock)
                {
                    // Read, increment and write all happen inside the lock, for example null
                    // becomes 1 and 3 becomes 4.
                    object objCount = HttpRuntime.Cache[failKey];
                    intLoginCount = (objCount == null ? 0 : (int)objCount) + 1;
                    //保存错误次数
                    HttpRuntime.Cache[failKey] = intLoginCount;
                }
                // The third failure reaches 3, so the captcha already appears in this response.
                if (intLoginCount >= 3)
                {
                    yzmPanel.Visible = true;
                }
            }
        }
    }

    /// <summary>
    /// "Admin" and "admin" map to the same key and therefore share one counter.
    /// </summary>
    private static string LoginFailKey(string uname)
    {
        return "loginCount@" + uname.ToLowerInvariant();
    }


}
