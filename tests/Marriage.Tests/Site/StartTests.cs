/*
 * Checks the staff site's start pages over HTTP: login while the site is unlicensed, the licence
 * registration page, the main frame and menu shaped by an account's rights, the password change
 * and logout. Account makes extra accounts of the seeded admin employee, each with an encrypted
 * password and only the given rights. It records each one so Dispose can clear its rights and
 * delete it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Marriage_BLL;
using Marriage_Common;
using Marriage_Model;
using Xunit;

namespace Marriage.Tests.Site
{
    /// <summary>
    /// The site's start: the staff login behind the licence check, the licence registration page,
    /// the main frame and its menu by rights, the password change and the logout.
    /// </summary>
    public class StartTests : IDisposable
    {
        private const string Index = "/marriage/admin/index/";
        private readonly SOLLAZO_Employee_Account_BLL accounts = new SOLLAZO_Employee_Account_BLL();
        /// <summary>
        /// Accounts made by this instance, kept for Dispose.
        /// </summary>
        private readonly List<SOLLAZO_Employee_Account_Model> made = new List<SOLLAZO_Employee_Account_Model>();

        /// <summary>An account of the seeded employee with a unique name, the password and the rights given.</summary>
        private SOLLAZO_Employee_Account_Model Account(string password, params string[] rights)
        {
            SOLLAZO_Employee_Account_Model m = new SOLLAZO_Employee_Account_Model();
            m.eaid = Guid.NewGuid();
            m.ea_eid = new Guid(Browser.AdminEmployee);
            m.ea_user = "st" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // The password is stored encrypted with the shared key, while the pages and
            // accounts.Login take the plain text.
            m.ea_pass = EncryptString.Encrypt(password, EncryptString.passKey);
            m.ea_cdate = DateTime.Now;
            m.ea_note = "";
            m.ea_islogin = true;
            Assert.True(accounts.Add(m, rights.ToList()));
            made.Add(m);
            return m;
        }

        public void Dispose()
        {
            foreach (SOLLAZO_Employee_Account_Model m in made)
            {
                // Rights are cleared with an empty list before the account row is deleted.
                accounts.Update(m, new List<string>());
                accounts.Delete(m.eaid.ToString());
            }
        }

        [Fact]
        public void LoginSendsAnUnlicensedSiteToRegistration()
        {
            Browser b = new Browser();
            string html = b.PostBack("/marriage/login/Login.aspx",
                new Dictionary<string, string> { { "txtUsername", "admin" }, { "txtPassword", "admin888" } }, "btnLogin", imageButton: true);
            // Even the seeded administrator is refused with the unlicensed alert and sent to the
            // registration page.
            Assert.Contains("alert('本软件未授权');location.href='/marriage/login/regsiter/Register.aspx';", html);
            // No SystemUser cookie is set, and no info.key file is written under the web folder.
            Assert.Null(b.Cookies.GetCookies(new Uri(Browser.Root))[SOLLAZO_Employee_Account_BLL.SystemUser]);
            Assert.False(File.Exists(Path.Combine(Browser.RepoRoot(), "web", "info.key")));
        }

        [Fact]
        public void RegistrationShowsThisMachineAndReportsTheServersRefusal()
        {
            const string page = "/marriage/login/regsiter/Register.aspx";
            Browser b = new Browser();
            Dictionary<string, string> form = Browser.Fields(b.Get(page));
            // The page should list the interfaces that are up, are not loopback and have an IPv4
            // address; the test needs at least one.
            NetworkInterface[] up = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up
                && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                && n.GetIPProperties().UnicastAddresses.Any(u => u.Address.AddressFamily == AddressFamily.InterNetwork)).ToArray();
            Assert.NotEmpty(up);
            foreach (NetworkInterface n in up)
            {
                // Each MAC, as upper-case hex pairs joined by colons (for example
                // 00:1A:2B:3C:4D:5E), must appear in TxtMAC.
                Assert.Contains(string.Join(":", n.GetPhysicalAddress().GetAddressBytes().Select(x => x.ToString("X2"))), form["TxtMAC"]);
            }
            // The IP field must be one of those interfaces' addresses.
            Assert.Contains(form["TxtIPName"], up.SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(u => u.Address.ToString()));

            // The page also sets the administrator's name and password: give it the seeded ones. The
            // button posts back through its onclick, __doPostBack('btnAdd','Click').
            string html = b.PostBack(page, new Dictionary<string, string> {
                { "TxtUser", "admin" }, { "TxtPassword", "admin888" }, { "TxtCustName", "Agency" }, { "TxtDomainName", "http://agency.example" },
                { "TxtContacts", "Li" }, { "TxtQQ", "12345" }, { "TxtTelePhone", "010-1234" }, { "TxtEmail", "li@agency.example" },
                { "__EVENTTARGET", "btnAdd" }, { "__EVENTARGUMENT", "Click" } }, null);
            // The licence server's refusal shows in LabMsg with the Danger style.
            Assert.Contains("<span id=\"LabMsg\">服务器返回资料错误</span>", html);
            Assert.Contains("ChangeMsgClass('Danger')", html);
            // The administrator login still works afterwards, and no info.key appears.
            Assert.NotNull(accounts.Login("admin", "admin888"));
            Assert.False(File.Exists(Path.Combine(Browser.RepoRoot(), "web", "info.key")));
        }

        [Fact]
        public void MainFrameShowsTheUserAndTheGroupsOfHisRights()
        {
            // Element ids of the main frame's groups. The menu's panels are panel plus an id, with
            // huodong where the frame has lianyi.
            string[] groups = { "hueiyuan", "yuejian", "lianyi", "peidui", "tongji", "xitongshezhi" };
            Browser admin = Browser.Staff();
            string main = admin.Get(Index + "Main.aspx");
            Assert.Contains("当前用户：admin", main);
            foreach (string g in groups) Assert.Contains("id=\"" + g + "\"", main);
            string menu = admin.Get(Index + "FunMenu.aspx?all=1");
            foreach (string g in new[] { "hueiyuan", "yuejian", "huodong", "peidui", "tongji", "xitongshezhi" }) Assert.Contains("id=\"panel" + g + "\"", menu);
            Assert.Contains("<li id=\"shujubeifen\"><a href=\"backup.aspx\">", menu);
            // The administrator's parameter page links to 29 SOLLAZO_ parameter pages.
            Assert.Equal(29, Regex.Matches(admin.Get(Index + "Parameter.aspx"), "href=\"../Paramter/SOLLAZO_\\w+\\.aspx\"").Count);

            // Statistics only: its group, and in the menu its panel and not the system settings.
            SOLLAZO_Employee_Account_Model m = Account("pw1", SOLLAZO_Config_BLL.tongjichaxun);
            Browser clerk = Browser.Staff(m.eaid.ToString(), Browser.AdminEmployee);
            main = clerk.Get(Index + "Main.aspx");
            Assert.Contains("当前用户：" + m.ea_user, main);
            // For the statistics-only clerk, each group id must appear exactly when it is tongji,
            // so every other group is absent.
            foreach (string g in groups) Assert.Equal(g == "tongji", main.Contains("id=\"" + g + "\""));
            menu = clerk.Get(Index + "FunMenu.aspx?all=1");
            Assert.Contains("id=\"paneltongji\"", menu);
            Assert.DoesNotContain("id=\"panelxitongshezhi\"", menu);
            Assert.DoesNotContain("id=\"shujubeifen\"", menu);
            // Without the right, the parameter page answers only with the invalid-rights text.
            Assert.Equal("无效的权限", clerk.Get(Index + "Parameter.aspx"));

            // The SMS settings item goes with the SMS settings right, not with the sending right.
            Func<string, string> menuOf = right => Browser.Staff(Account("pw1", right).eaid.ToString(), Browser.AdminEmployee).Get(Index + "FunMenu.aspx?all=1");
            Assert.Contains("<li id=\"duanxinfasong\">", menuOf(SOLLAZO_Config_BLL.duanxinfasongConfig));
            Assert.DoesNotContain("<li id=\"duanxinfasong\">", menuOf(SOLLAZO_Config_BLL.duanxinfasong));
        }

        [Fact]
        public void PasswordChangeNeedsTheOldPassword()
        {
            SOLLAZO_Employee_Account_Model m = Account("old-pw");
            Browser b = Browser.Staff();
            string newName = m.ea_user + "n";
            Func<string, string> change = old => b.Post(Index + "UpdatePassword.aspx", new Dictionary<string, string> {
                { "oldName", m.ea_user }, { "oldPassword", old }, { "newName", newName }, { "newPassword", "new-pw" }, { "newPasswordTow", "new-pw" } });
            // A wrong old password gives state -1, and the old login still works.
            Assert.Equal("{\"state\":-1,\"msg\":\"用户名或密码错误！\"}", change("wrong"));
            Assert.NotNull(accounts.Login(m.ea_user, "old-pw"));
            // The right old password changes the name and the password together, and the same eaid
            // then logs in under the new pair.
            Assert.Equal("{\"state\":1}", change("old-pw"));
            Assert.Null(accounts.Login(m.ea_user, "old-pw"));
            Assert.Equal(m.eaid, accounts.Login(newName, "new-pw").eaid);
        }

        [Fact]
        public void ExitClearsTheLogin()
        {
            Browser b = Browser.Staff();
            Assert.Contains("当前用户：admin", b.Get(Index + "Main.aspx"));
            Assert.Contains("top.location.href='/marriage/login/Login.aspx'", b.Get(Index + "Exit.aspx"));
            string after = b.Get(Index + "Main.aspx");
            // The not-logged-in answer declares a utf-8 charset, so its Chinese text decodes as
            // checked below.
            Assert.Equal("utf-8", b.Last.Content.Headers.ContentType.CharSet);
            Assert.Contains("你还未登录或登录已超时", after);
            Assert.DoesNotContain("当前用户", after);
        }
    }
}
