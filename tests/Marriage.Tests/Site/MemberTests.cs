/*
 * Drives the member pages over HTTP as a signed-in staff browser and checks the results against
 * the database through the business-layer classes. Filled loads a form page, keeps its own fields
 * and overwrites the required ones from one member number; Submit posts that, and Stored looks the
 * member up by number and records its id for cleanup. Rows reads the JSON grid pages, so each
 * search is checked by the ids it returns. Every number carries the per-instance suffix u, which
 * keeps one test's searches from seeing another's members.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Marriage_BLL;
using Marriage_DAL;
using Marriage_DBUtility;
using Marriage_Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Marriage.Tests.Site
{
    /// <summary>
    /// Members (/marriage/admin/SOLLAZO_VIP/): a member added through the member form, found through
    /// the list's and the search's filters and the picker, printed, edited (with a photo) and
    /// deleted; then the rules: own members only without the "all" rights, contact details on the
    /// print view only for an administrator or the member's recorder, a required field left empty
    /// refused.
    /// </summary>
    public class MemberTests : IDisposable
    {
        /// <summary>
        /// Each grid, print, delete and form page the tests call lives under this path.
        /// </summary>
        private const string Dir = "/marriage/admin/SOLLAZO_VIP/";
        private const string Form = Dir + "SOLLAZO_VIP_Edit.aspx";
        private readonly Browser admin = Browser.Staff();
        /// <summary>
        /// Ten hex characters of a fresh Guid, so each test class instance (xUnit makes one per
        /// test) gets member numbers and name filters of its own.
        /// </summary>
        private readonly string u = Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Ids recorded here are deleted in Dispose; members enter the list only through Stored.
        /// </summary>
        private readonly List<string> members = new List<string>(), employees = new List<string>(), accounts = new List<string>();

        public void Dispose()
        {
            // Members go first, and accounts before employees, so each row is removed before the
            // row it hangs off.
            if (members.Count > 0) new SOLLAZO_VIP_BLL().Delete(members.ToArray());
            if (accounts.Count > 0) new SOLLAZO_Employee_Account_BLL().Delete(accounts.ToArray());
            if (employees.Count > 0) new SOLLAZO_Employee_BLL().Delete(employees.ToArray());
        }

        /// <summary>The value of the first option of the form's select that is not the empty "请选择".</summary>
        private static string Option(string html, string select)
        {
            // Singleline lets the lazy (.*?) run across the lines of the options, and it stops at
            // the first closing select tag.
            Match list = Regex.Match(html, "<select[^>]*name=\"" + select + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
            // The value pattern needs at least one character, so an option with value="" is
            // skipped; if no option has a value, First throws.
            return Regex.Matches(list.Groups[1].Value, "value=\"([^\"]+)\"").Cast<Match>().First().Groups[1].Value;
        }

        /// <summary>Fills the member form's required fields (and a phone, a hobby) and posts it as 保存 does.</summary>
        private string Submit(Browser b, string path, string number, Action<Dictionary<string, string>> change = null)
        {
            // The fields come from a fresh GET of the page, so they carry whatever state that page
            // rendered.
            Dictionary<string, string> form = Filled(b, path, number);
            // Runs after the defaults are filled, so a test can blank or replace any of them.
            if (change != null) change(form);
            return b.Post(path, form);
        }

        private static Dictionary<string, string> Filled(Browser b, string path, string number)
        {
            string html = b.Get(path);
            Dictionary<string, string> form = Browser.Fields(html);
            // Each drop-down gets its first real option, so the values follow whatever the
            // database lists.
            foreach (string list in new[] { "ddlv_leixing", "ddlv_tixing", "ddlv_jkzhuangkuang", "ddlv_minzu", "ddlv_xueli", "ddlv_hyzhuangkuang", "ddlv_hueiyuanzhuangtai" })
                form[list] = Option(html, list);
            form["txtv_numberID"] = number;
            form["txtv_xingming"] = "名" + number;
            form["txtv_xingbie"] = "女";
            form["txtv_shenfenzheng"] = "ID" + number;
            form["txtv_chushengnianyue"] = "1990-05-06";
            form["txtv_nianling"] = "34";
            form["txtv_shengao"] = "165";
            form["txtv_tizhong"] = "50";
            form["txtv_jiguan"] = "江苏";
            form["txtv_hukou"] = "南京";
            form["txtv_shouji"] = "T" + number;
            // Ticks the first hobby box; the $ is escaped because it is a regex character in the
            // field name.
            form["cblAiHao$0"] = Regex.Match(html, "name=\"cblAiHao\\$0\" value=\"([^\"]+)\"").Groups[1].Value;
            form["btnSubmit"] = "保存";
            return form;
        }

        /// <summary>The stored member of that number, or null.</summary>
        private SOLLAZO_VIP_Model Stored(string number)
        {
            SOLLAZO_VIP_BLL bll = new SOLLAZO_VIP_BLL();
            // Selects only the id column, matched exactly on the number, then loads the full model
            // by that id.
            MyQuery q = new MyQuery(new MyFrom(SOLLAZO_VIP_DAL.TableName));
            q.AddColumn(SOLLAZO_VIP_DAL.v_id);
            q.AddParam(bll.GetParam(SOLLAZO_VIP_DAL.v_numberID, number), OperType.Equals);
            DataTable t = bll.QueryData(q);
            // An empty result gives null and leaves the cleanup list untouched, which is what the
            // refused-save test relies on.
            if (t.Rows.Count == 0) return null;
            members.Add(t.Rows[0][0].ToString());
            return bll.GetModel(new Guid(t.Rows[0][0].ToString()));
        }

        private static JToken[] Rows(Browser b, string page, string filters)
        {
            // Asks for one page of up to 50 rows, which is enough for the handful of members a
            // test adds.
            return JObject.Parse(b.Get(Dir + page + "?rows=50&page=1&" + filters))["rows"].ToArray();
        }

        [Fact]
        public void AddFindAndPrintAMember()
        {
            string number = "N" + u;
            Assert.Contains("会员已保存", Submit(admin, Form, number));
            SOLLAZO_VIP_Model m = Stored(number);
            // The recorder is expected to be the administrator employee, because admin is the
            // browser that posted the form.
            Assert.Equal(new[] { "名" + number, "女", "34", "T" + number, Browser.AdminEmployee }, new[] { m.v_xingming, m.v_xingbie, m.v_nianling.ToString(), m.v_shouji, m.v_cemp.ToString() });
            // One hobby ticked in Filled should give exactly one stored hobby link.
            Assert.Single(new SOLLAZO_VIP_AiHao_BLL().VipAiHao(m.v_id));

            // Found by the list's filter, the search's option filter and the picker's.
            Assert.Equal(m.v_id.ToString(), (string)Rows(admin, "SOLLAZO_VIP_Dataview.aspx", "v_xingming=" + u).Single()["id"]);
            // The form sets age 34, so the range 30 to 40 must find the member.
            Assert.Equal(m.v_id.ToString(), (string)Rows(admin, "SOLLAZO_VIP_Dataview.aspx", "mode=query&v_numberID=" + u + "&v_leixing=" + m.v_leixing + "&minnianling=30&maxnianling=40").Single()["id"]);
            // With the same number but a maximum age of 33, the age bound alone must exclude it.
            Assert.Empty(Rows(admin, "SOLLAZO_VIP_Dataview.aspx", "mode=query&v_numberID=" + u + "&maxnianling=33"));
            Assert.Equal("名" + number, (string)Rows(admin, "SOLLAZO_VIP_SelectDataView.aspx", "v_numberID=" + u).Single()["v_xingming"]);

            string print = admin.Get(Dir + "SOLLAZO_VIP_Print.aspx?id=" + m.v_id);
            Assert.Contains("value=\"名" + number + "\"", print);
            Assert.Contains("value=\"T" + number + "\"", print);
            // The stored member type must come back as the selected option on the print view.
            Assert.Matches("<option selected=\"selected\" value=\"" + m.v_leixing + "\"", print);
        }

        [Fact]
        public void EditAndDeleteAMember()
        {
            string number = "E" + u;
            Submit(admin, Form, number);
            Guid id = Stored(number).v_id;

            // Edited with a new name and a photo, which lands in the month's photo folder.
            MultipartFormDataContent edit = new MultipartFormDataContent();
            // Loads the form with ?id= and posts every field again as a multipart part, changing
            // only the name.
            foreach (KeyValuePair<string, string> f in Filled(admin, Form + "?id=" + id, number))
                edit.Add(new StringContent(f.Key == "txtv_xingming" ? "改" + u : f.Value), f.Key);
            // The photo field needs multipart content, which is why this save cannot go through
            // Submit.
            edit.Add(new ByteArrayContent(Browser.Png), "ImageUpload", "me.png");
            // A successful edit answers with script that reloads the opener window.
            Assert.Contains("window.opener.reload()", admin.Post(Form + "?id=" + id, edit));
            SOLLAZO_VIP_Model m = new SOLLAZO_VIP_BLL().GetModel(id);
            // The photo column stores the folder, named after the current year and month in the
            // format yyyy_MM.
            Assert.Equal(new[] { "改" + u, DateTime.Now.ToString("yyyy_MM") }, new[] { m.v_xingming, m.v_zhaopian });
            admin.Get("/marriage/control/ps/" + m.v_zhaopian + "/" + id + ".jpg");
            // Last holds the previous response; the PNG that was sent is served back as a .jpg
            // with the image/jpeg type.
            Assert.Equal("image/jpeg", admin.Last.Content.Headers.ContentType.MediaType);
            Assert.Contains("/marriage/control/ps/" + m.v_zhaopian + "/" + id + ".jpg", admin.Get(Dir + "SOLLAZO_VIP_Print.aspx?id=" + id));

            string answer = admin.Post(Dir + "SOLLAZO_VIP_Delete.aspx", new Dictionary<string, string> { { "deleteKey", id.ToString() } });
            // The delete page answers in JSON, and state 1 counts as success.
            Assert.Equal(1, (int)JObject.Parse(answer)["state"]);
            Assert.Null(new SOLLAZO_VIP_BLL().GetModel(id));
        }

        [Fact]
        public void WithoutTheAllRightsOnlyOwnMembersShowAndOthersContactIsHidden()
        {
            Guid employee;
            // The new employee is given the show, query and add rights only, and not the "all"
            // rights; the cleanup lists are passed in along with it.
            Browser own = Browser.NewStaff("员" + u, employees, accounts, out employee, SOLLAZO_VIP_BLL.VIPShow, SOLLAZO_VIP_BLL.VIPQuery, SOLLAZO_VIP_BLL.VIPAdd);
            Assert.Contains("会员已保存", Submit(own, Form, "O" + u));
            Submit(admin, Form, "A" + u);
            SOLLAZO_VIP_Model mine = Stored("O" + u), other = Stored("A" + u);
            Assert.Equal(employee, mine.v_cemp);

            // The check covers both the list's plain filter and the search's query mode.
            foreach (string filters in new[] { "v_numberID=" + u, "mode=query&v_numberID=" + u })
            {
                Assert.Equal(new[] { mine.v_id.ToString() }, Rows(own, "SOLLAZO_VIP_Dataview.aspx", filters).Select(r => (string)r["id"]).ToArray());
                // Both numbers contain u, so the administrator sees both members.
                Assert.Equal(2, Rows(admin, "SOLLAZO_VIP_Dataview.aspx", filters).Length);
            }

            string print = own.Get(Dir + "SOLLAZO_VIP_Print.aspx?id=" + mine.v_id);
            // The recorder sees their own member's phone number on the print view.
            Assert.Contains("T" + mine.v_numberID, print);
            print = own.Get(Dir + "SOLLAZO_VIP_Print.aspx?id=" + other.v_id);
            // For another recorder's member the number is still printed, but the name, phone, ID
            // card and contact panel must all be missing.
            Assert.Contains("value=\"" + other.v_numberID + "\"", print);
            foreach (string hidden in new[] { "T" + other.v_numberID, other.v_xingming, "ID" + other.v_numberID, "panelContact", "txtv_shouji" })
                Assert.DoesNotContain(hidden, print);
        }

        [Fact]
        public void ARequiredFieldLeftEmptyIsRefused()
        {
            string number = "R" + u;
            // Height is cleared before posting, and the page must answer with its invalid-number
            // message.
            Assert.Contains("身高(厘米)无效的数值格式", Submit(admin, Form, number, f => f["txtv_shengao"] = ""));
            Assert.Null(Stored(number));
        }
    }
}
