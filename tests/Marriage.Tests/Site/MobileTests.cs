/*
 * Exercises the member site under /mobile/ over HTTP: registration, login, the Show list and its
 * ajax paging with age and education filters, own and other profile pages, and messages. Each test
 * instance has a fresh area string, and every member it registers carries it, so lists filtered by
 * that area see only this test's members. Member registers through the page and records the new id
 * with its phone. LogIn looks the phone up from that record, so it only works for ids registered
 * in the same instance. Dispose deletes messages addressed to the members before deleting the
 * members.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using mobile_BLL;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Marriage.Tests.Site
{
    /// <summary>
    /// The member site (/mobile/): register, log in, browse and search, profiles, messages. Members
    /// get random 11-digit phones and a unique area (v_jiguan), so only this test's members match.
    /// </summary>
    public class MobileTests : IDisposable
    {
        private const string Pass = "pw123456";
        /// <summary>
        /// Education option values sent at registration and in the ed filter; the profile checks
        /// expect them to show as 本科 and 硕士.
        /// </summary>
        private const string Bachelor = "25BBF27C-9237-5ACF-9D8D-9DFFE98ECC66", Master = "B7151678-84DF-5384-8577-02B393A20125";
        /// <summary>
        /// A single Random shared by every instance. Random is not thread-safe, so Phone locks it
        /// while xUnit may run test classes in parallel.
        /// </summary>
        private static readonly Random Rnd = new Random();
        private readonly string area = "mob" + Guid.NewGuid().ToString("N").Substring(0, 12);
        private readonly List<string> members = new List<string>();
        private readonly Dictionary<string, string> phones = new Dictionary<string, string>();

        private static string Phone()
        {
            // The phone is 1, then six digits, then four digits, 11 characters in all; for example
            // 1 + 123456 + 1234 gives 11234561234. The upper bounds of Next are exclusive, so each
            // part keeps its width.
            lock (Rnd) return "1" + Rnd.Next(100000, 999999) + Rnd.Next(1000, 9999);
        }

        private static string Alert(string html)
        {
            Match m = Regex.Match(html, @"alert\('(.*?)'\)");
            // Returns the text inside the first alert('...') call, or the whole page when there is
            // none, so a failed assertion shows what came back.
            return m.Success ? m.Groups[1].Value : html;
        }

        private static DataTable Rows(string phone)
        {
            // Reads member rows by phone straight through the business layer, not through the
            // site.
            return new SOLLAZO_VIP_BLL().GetData("v_id,v_pass,v_jiguan,v_numberID", "v_shouji=@p", null, new SqlParameter("@p", phone));
        }

        /// <summary>
        /// Registers a woman in this instance's area, with a birth year of the current year minus
        /// age, posting without a button name.
        /// </summary>
        private string Register(string phone, string pass, int age = 30, string education = Bachelor)
        {
            return new Browser().PostBack("/mobile/Reg.aspx", new Dictionary<string, string> {
                { "sex", "女" }, { "area", area }, { "birth", (DateTime.Now.Year - age) + "-05-01" }, { "height", "165" },
                { "education", education }, { "phone", phone }, { "pass", pass } }, null);
        }

        /// <summary>Registers a member through the page and gives back its v_id.</summary>
        private string Member(int age = 30, string education = Bachelor)
        {
            // Registration uses a fresh Browser with no cookies; the phone is kept so LogIn can
            // find it later.
            string phone = Phone();
            Assert.Contains("注册成功", Register(phone, Pass, age, education));
            string id = Rows(phone).Rows[0]["v_id"].ToString();
            members.Add(id);
            phones[id] = phone;
            return id;
        }

        private Browser LogIn(string id)
        {
            Browser b = new Browser();
            // A successful login answers with a redirect script to Show.aspx, and the same Browser
            // is handed back for the logged-in requests.
            Assert.Contains("window.location.href='Show.aspx'", b.PostBack("/mobile/Login.aspx", new Dictionary<string, string> { { "phone", phones[id] }, { "pass", Pass } }, null));
            return b;
        }

        public void Dispose()
        {
            // Messages addressed to each member go first, then the members; a message sent between
            // two test members is reached through its addressee.
            SOLLAZO_Message_BLL messages = new SOLLAZO_Message_BLL();
            foreach (string id in members)
                foreach (DataRow r in messages.GetWhereData("m_to=@t", "m_index", new SqlParameter("@t", new Guid(id))).Rows)
                    messages.Delete((Guid)r["m_id"]);
            if (members.Count > 0) new Marriage_BLL.SOLLAZO_VIP_BLL().Delete(members.ToArray());
        }

        [Fact]
        public void RegisterThenLogInWithTheSamePhoneAndPassword()
        {
            string phone = Phone();
            string html = Register(phone, Pass);
            Assert.Contains("注册成功", html);
            Assert.Contains("Login.aspx", html);
            DataTable t = Rows(phone);
            Assert.Equal(1, t.Rows.Count);
            string id = t.Rows[0]["v_id"].ToString();
            members.Add(id);
            phones[id] = phone;
            // The stored row keeps the registered area and the password exactly as typed.
            Assert.Equal(area, t.Rows[0]["v_jiguan"]);
            Assert.Equal(Pass, t.Rows[0]["v_pass"]);

            Browser b = LogIn(id);
            string show = b.Get("/mobile/Show.aspx?area=" + area);
            // A logged-in Show page does not carry the script that sends to the login page.
            Assert.DoesNotContain("/mobile/Login.aspx'", show);
            Assert.Contains("visit.aspx?id=" + id, show);
        }

        [Fact]
        public void TheMemberLayerDeletesMembersByTheirIdsAloneOrTogether()
        {
            string a = Member(), b = Member(), c = Member();
            SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
            // Delete returns the number of rows removed: 1 for a single id, 2 for two ids passed
            // together.
            Assert.Equal(1, bll.Delete(a));
            Assert.Equal(2, bll.Delete(b, c));
            Assert.Equal(0, Rows(phones[a]).Rows.Count + Rows(phones[b]).Rows.Count + Rows(phones[c]).Rows.Count);
        }

        [Fact]
        public void BrowseByAgeRangeAndEducationInTheListAndThroughShowAjax()
        {
            // Five members: only those aged 25 and 30 with a bachelor's degree match; 28 has a
            // master's, while 31 and 24 fall outside. So both ends of 25–30 are inclusive.
            string young = Member(25), old = Member(30);
            Member(28, Master);
            Member(31);
            Member(24);
            Browser b = LogIn(young);
            // The ed filter takes the lower-case form of the education id.
            string query = "area=" + area + "&agefrom=25&ageto=30&ed=" + Bachelor.ToLowerInvariant();

            string show = b.Get("/mobile/Show.aspx?" + query);
            IEnumerable<string> listed = Regex.Matches(show, @"visit\.aspx\?id=([0-9a-f-]{36})").Cast<Match>().Select(m => m.Groups[1].Value);
            Assert.Equal(new[] { young, old }.OrderBy(x => x), listed.OrderBy(x => x));

            // show_ajax answers with a JSON array; it is fetched by a fresh Browser with no login.
            JArray page = JArray.Parse(new Browser().Get("/mobile/ajax/show_ajax.aspx?page=1&" + query));
            Assert.Equal(new[] { young, old }.OrderBy(x => x), page.Select(u => (string)u["v_id"]).OrderBy(x => x));
            Assert.All(page, u => Assert.Equal(area, (string)u["v_jiguan"]));
            // The two matches fit on page 1, so page 2 is an empty array.
            Assert.Empty(JArray.Parse(new Browser().Get("/mobile/ajax/show_ajax.aspx?page=2&" + query)));
        }

        [Fact]
        public void OwnProfileAndAnotherMembersProfile()
        {
            string me = Member(33), other = Member(41, Master);
            // v_zhaopian holds the photo folder name that becomes part of the image path checked
            // below; v_yihukou is shown as the 户口 row.
            Assert.True(new SOLLAZO_VIP_BLL().Update(new mobile_Model.SOLLAZO_VIP_Model { v_id = new Guid(other), v_zhaopian = "2024_05", v_yihukou = "上海" }));
            Assert.True(new SOLLAZO_VIP_BLL().Update(new mobile_Model.SOLLAZO_VIP_Model { v_id = new Guid(me), v_yihukou = "上海" }));
            Browser b = LogIn(me);

            string info = b.Get("/mobile/Info.aspx");
            Assert.Contains("<td>33</td>", info);
            Assert.Contains(" selected=\"selected\">本科", info);
            Assert.Contains("<td>" + phones[me] + "</td>", info);
            // The own member has no photo folder, so no image path with an empty folder, seen as a
            // double slash, may appear.
            Assert.DoesNotContain("/marriage/control/ps//", info);
            Assert.Contains("<td>户口</td><td>上海</td>", info);

            string visit = b.Get("/mobile/visit.aspx?id=" + other);
            Assert.Contains("<td>41</td>", visit);
            Assert.Contains("<td>" + phones[other] + "</td>", visit);
            Assert.Contains(" selected=\"selected\">硕士", visit);
            Assert.Contains("<td>户口</td><td>上海</td>", visit);
            Assert.Contains("liuyan.aspx?id=" + other, visit);
            Assert.Contains("<img src=\"/marriage/control/ps/2024_05/" + other + ".jpg\"", visit);
        }

        [Fact]
        public void MessageLeftOnAProfileReachesItsAddressee()
        {
            string from = Member(), to = Member();
            Browser sender = LogIn(from), addressee = LogIn(to);
            string text = "hello " + Guid.NewGuid().ToString("N");

            Assert.Contains("留言已发送", sender.PostBack("/mobile/liuyan.aspx?id=" + to, new Dictionary<string, string> { { "msg", text } }, null));
            // The message is found by its unique text, and exactly one row links sender to
            // addressee.
            DataTable t = new SOLLAZO_Message_BLL().GetWhereData("m_msg=@m", "m_index", new SqlParameter("@m", text));
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal(new Guid(from), (Guid)t.Rows[0]["m_from"]);
            Assert.Equal(new Guid(to), (Guid)t.Rows[0]["m_to"]);

            Assert.Contains(text, addressee.Get("/mobile/Message.aspx"));
            // The message page lists only messages addressed to the logged-in member, so the
            // sender does not see it.
            Assert.DoesNotContain(text, sender.Get("/mobile/Message.aspx"));
        }

        [Fact]
        public void RegistrationRefusesAPhoneNot11LongAnEmptyPasswordAndAPhoneAlreadyRegistered()
        {
            string phone = Phone();
            // Dropping the first digit gives 10 characters, which is refused with the length
            // message.
            Assert.Equal("手机号长度应为11", Alert(Register(phone.Substring(1), Pass)));
            Assert.Equal("请输入密码", Alert(Register(phone, "")));
            // Neither refused attempt stored a row.
            Assert.Equal(0, Rows(phone).Rows.Count);

            Assert.Contains("注册成功", Register(phone, Pass));
            members.Add(Rows(phone).Rows[0]["v_id"].ToString());
            // A second registration with the same phone is refused even with another password, and
            // the row count stays at 1.
            Assert.Equal("注册失败,存在相同的手机号", Alert(Register(phone, "other")));
            Assert.Equal(1, Rows(phone).Rows.Count);
        }

        [Fact]
        public void LoginRefusesAPhoneNot11LongAnEmptyPasswordAndAWrongPassword()
        {
            string phone = phones[Member()];
            Browser b = new Browser();
            // Appending a digit gives 12 characters, which is refused by the same length rule as
            // registration.
            Assert.Equal("手机号长度应为11", Alert(b.PostBack("/mobile/Login.aspx", new Dictionary<string, string> { { "phone", phone + "0" }, { "pass", Pass } }, null)));
            Assert.Equal("请输入密码", Alert(b.PostBack("/mobile/Login.aspx", new Dictionary<string, string> { { "phone", phone }, { "pass", "" } }, null)));
            Assert.Equal("密码错误", Alert(b.PostBack("/mobile/Login.aspx", new Dictionary<string, string> { { "phone", phone }, { "pass", Pass + "x" } }, null)));
            // After the three refused logins the browser holds no SOLLAZO_VIP_LOGIN cookie for the
            // site.
            Assert.Empty(b.Cookies.GetCookies(new Uri(Browser.Root)).Cast<System.Net.Cookie>().Where(c => c.Name == "SOLLAZO_VIP_LOGIN"));
        }

        [Fact]
        public void AMemberPageOpenedWithoutLoggingInSendsToTheLogin()
        {
            // The exact answer a member page gives without a login: a script that sends the top
            // window to the login page.
            const string login = "<Script Language='JavaScript'>top.location.href='/mobile/Login.aspx'</script>";
            Assert.Equal(login, new Browser().Get("/mobile/Show.aspx").Trim());
            // A message form opened while logged in and posted after the login is gone.
            string me = Member(), path = "/mobile/liuyan.aspx?id=" + Member();
            Dictionary<string, string> form = Browser.Fields(LogIn(me).Get(path));
            form["msg"] = "hello";
            // Fields taken from the logged-in form are posted by a new Browser without cookies,
            // which gets the login redirect instead of a saved message.
            Assert.Equal(login, new Browser().Post(path, form).Trim());
        }
    }
}
