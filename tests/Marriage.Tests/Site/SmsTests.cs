/*
 * Sets the SMS gateway account on its settings page, adds members straight through the business
 * layer, then sends texts from the send page with the same query filters that the search grid
 * takes. Every member's name starts with a per-instance token, and every filter is appended after
 * v_xingming=token, so each request reaches only this test's members. Texted reads the gateway's
 * log afterwards to see which numbers each message actually went to. Each test saves the account
 * first, because the send page depends on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Marriage_BLL;
using Marriage_Common;
using Marriage_Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Marriage.Tests.Site
{
    /// <summary>
    /// SMS to members (/marriage/admin/duanxin/): the gateway account, the recipient filters, and the
    /// texts as the SMS gateway stand-in records them (.run/sms.log, one "to TAB content" line each).
    /// </summary>
    public class SmsTests : IDisposable
    {
        private const string Dir = "/marriage/admin/duanxin/";
        /// <summary>
        /// Shared by every instance, to make up mobile numbers.
        /// </summary>
        private static readonly Random Rnd = new Random();
        private readonly Browser staff = Browser.Staff();
        private readonly string token = "sms" + Guid.NewGuid().ToString("N").Substring(0, 10);
        private readonly List<string> members = new List<string>();
        /// <summary>
        /// Config row keys read back by the tests: the gateway user name is stored under UserKey
        /// and its encrypted password under PassKey.
        /// </summary>
        private static readonly Guid UserKey = new Guid("8124ACB9-4E09-4DE1-ADEF-7733E7F13AAE");
        private static readonly Guid PassKey = new Guid("52107F6B-04AA-4992-9F67-F8085CB869A2");

        /// <summary>Adds a member named token + suffix and gives back its mobile number ("" for none).</summary>
        private string Member(string suffix, int age, DateTime birthday, bool phone = true)
        {
            SOLLAZO_VIP_Model m = new SOLLAZO_VIP_Model();
            m.v_id = Guid.NewGuid();
            m.v_xingming = token + suffix;
            m.v_xingbie = "女";
            m.v_nianling = age;
            m.v_chushengnianyue = birthday;
            m.v_ruhueiriqi = DateTime.Now;
            // "139" plus eight random digits gives an 11-digit number; without a phone the field
            // is the empty string, not null.
            m.v_shouji = phone ? "139" + Rnd.Next(10000000, 99999999) : "";
            m.v_leixing = new Guid("CC86CFF2-9E86-4CA5-ACE2-755CA6EB03FF");
            m.v_hueiyuanzhuangtai = new Guid("639D512A-259D-49B0-BB25-4349C3713925");
            // Added with an empty hobby list; the id is recorded only after Add has succeeded.
            Assert.True(new SOLLAZO_VIP_BLL().Add(m, new List<Guid>()));
            members.Add(m.v_id.ToString());
            return m.v_shouji;
        }

        public void Dispose()
        {
            if (members.Count > 0) new SOLLAZO_VIP_BLL().Delete(members.ToArray());
        }

        private static string Alert(string html)
        {
            Match m = Regex.Match(html, @"alert\('(.*?)'\);");
            // Regex.Unescape turns the script's escapes back into text; with no alert the whole
            // page comes back, so a failed assertion shows what was returned.
            return m.Success ? Regex.Unescape(m.Groups[1].Value) : html;
        }

        private string SetAccount(string user, string pass)
        {
            return Alert(staff.PostBack(Dir + "setInfoConfig.aspx",
                new Dictionary<string, string> { { "txtUser", user }, { "txtPass", pass } }, "btnSubmit"));
        }

        /// <summary>Texts the members that the filter (a query string, as the search page opens the send page) picks.</summary>
        private string Send(string filter, string text)
        {
            // The filter starts with "&", so it adds to the name filter and never replaces it.
            return Alert(staff.PostBack(Dir + "SOLLAZO_InfoSand.aspx?v_xingming=" + token + filter,
                new Dictionary<string, string> { { "txtDuanXin", text } }, "btnSubmit"));
        }

        /// <summary>The names that the search page's grid lists for the filter.</summary>
        private string[] Listed(string filter)
        {
            JObject data = JObject.Parse(staff.Get(Dir + "DuanXinFaSong_Dataview.aspx?rows=50&page=1&v_xingming=" + token + filter));
            return data["rows"].Select(r => (string)r["v_xingming"]).OrderBy(n => n).ToArray();
        }

        /// <summary>The numbers that the gateway stand-in recorded with this text.</summary>
        private static string[] Texted(string text)
        {
            string log = Path.Combine(Browser.RepoRoot(), ".run", "sms.log");
            // A missing log reads as no texts. Only lines that split into exactly two
            // tab-separated parts and whose content equals the text count; the numbers are sorted
            // so they compare with a sorted list.
            return (File.Exists(log) ? File.ReadAllLines(log) : new string[0])
                .Select(l => l.Split('\t')).Where(p => p.Length == 2 && p[1] == text)
                .Select(p => p[0]).OrderBy(p => p).ToArray();
        }

        [Fact]
        public void SetsTheGatewayAccountAndTextsExactlyTheMembersTheFilterPicks()
        {
            Assert.Equal("已保存设置！", SetAccount("agency", "agency123"));
            SOLLAZO_Config_BLL config = new SOLLAZO_Config_BLL();
            Assert.Equal("agency", config.GetModel(UserKey).c_value);
            string stored = config.GetModel(PassKey).c_value;
            // The stored value must differ from the plain password and must decrypt back to it
            // with the shared key.
            Assert.NotEqual("agency123", stored);
            Assert.Equal("agency123", EncryptString.Decrypt(stored, EncryptString.passKey));
            // A save with the password box left empty changes the name only.
            Assert.Equal("已保存设置！", SetAccount("agency", ""));
            // With an empty password box the stored ciphertext is left as it was.
            Assert.Equal(stored, config.GetModel(PassKey).c_value);

            DateTime birthday = new DateTime(1990, 6, 1);
            string a = Member("a", 25, birthday), b = Member("b", 30, birthday);
            Member("c", 40, birthday);
            Member("d", 28, birthday, phone: false);
            // The age range is inclusive: 25 and 30 are in, 40 is out, and 28 is in even though
            // that member has no phone.
            string filter = "&v_snianling=25&v_enianling=30";
            // Three members are listed, but only two of them can be texted.
            Assert.Equal(new[] { token + "a", token + "b", token + "d" }, Listed(filter));

            // The "&", "+" and "," check that the content reaches the gateway as typed.
            string text = "您好 " + token + "，本周六联谊会 & 舞会, 1+1 欢迎参加!";
            Assert.Equal("已发送2条 短信！", Send(filter, text));
            // d has no phone, so the count and the log both hold only a and b.
            Assert.Equal(new[] { a, b }.OrderBy(p => p), Texted(text));
        }

        [Fact]
        public void SendStopsOnEmptyOrLongTextAndOnAWrongGatewayPassword()
        {
            Assert.Equal("已保存设置！", SetAccount("agency", "agency123"));
            Member("a", 33, new DateTime(1990, 6, 1));
            // Text made only of spaces counts as empty.
            Assert.Equal("请填写短信发送内容！", Send("", "   "));
            // The token is 13 characters, so 58 more make 71, one over the 70 limit the message
            // names.
            string tooLong = token + new string('字', 71 - token.Length);
            Assert.Equal("短信内容最多70个字符： 当前71", Send("", tooLong));
            Assert.Empty(Texted(tooLong));
            try
            {
                Assert.Equal("已保存设置！", SetAccount("agency", "wrong-" + token));
                // The gateway refuses the wrong password, and nothing with this text may reach the
                // log.
                Assert.Equal("当前密码错误！", Send("", "wrong " + token));
                Assert.Empty(Texted("wrong " + token));
            }
            finally
            {
                // Put the stand-in's account back without the page, whatever happened above.
                SOLLAZO_Config_BLL config = new SOLLAZO_Config_BLL();
                SOLLAZO_Config_Model pass = config.GetModel(PassKey);
                // Writes the right password back encrypted, directly into the config row, so later
                // tests find a working account even if an assertion above failed.
                pass.c_value = EncryptString.Encrypt("agency123", EncryptString.passKey);
                config.Update(pass);
            }
        }

        [Fact]
        public void RecipientFiltersPickByBirthday()
        {
            Assert.Equal("已保存设置！", SetAccount("agency", "agency123"));
            // Birth years are a leap year, so today's or tomorrow's month and day always exist.
            DateTime today = DateTime.Today, tomorrow = today.AddDays(1);
            // 1992 is a leap year, so a run on 29 February can still build this date.
            DateTime bToday = new DateTime(1992, today.Month, today.Day);
            DateTime bTomorrow = new DateTime(1992, tomorrow.Month, tomorrow.Day);
            // A date 100 days ahead can never fall on today or tomorrow.
            DateTime bOther = new DateTime(1992, today.AddDays(100).Month, today.AddDays(100).Day);
            // a and d share a birthday but differ in age and so in birth year, which shows that
            // only month and day are compared.
            string a = Member("a", 24, bToday), b = Member("b", 25, bTomorrow), d = Member("d", 31, bToday);
            Member("c", 30, bOther);

            var cases = new[]
            {
                // Today's birthdays: month and day, whatever the year.
                new { Filter = "&shengri=1", Names = "ad", Phones = new[] { a, d } },
                // A given month-day.
                new { Filter = "&v_chushengnianyue=" + tomorrow.ToString("MM-dd"), Names = "b", Phones = new[] { b } },
            };
            for (int i = 0; i < cases.Length; i++)
            {
                Assert.Equal(cases[i].Names.Select(n => token + n), Listed(cases[i].Filter));
                // Each case gets its own text, so log lookups for one case never pick up the other
                // case's sends.
                string text = token + " 第" + i + "条";
                Assert.Equal(string.Format("已发送{0}条 短信！", cases[i].Phones.Length), Send(cases[i].Filter, text));
                Assert.Equal(cases[i].Phones.OrderBy(p => p), Texted(text));
            }
        }
    }
}
