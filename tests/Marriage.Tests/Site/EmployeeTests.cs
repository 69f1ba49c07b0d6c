/*
 * Drives the employee, account and statistics pages over HTTP as the seeded admin and checks the
 * outcome through the BLL classes against the same database. Each test instance draws a
 * ten-character token u and builds its names from it, so lists filtered on that token show only
 * the rows this test made. Helpers at the end add departments, employees and members straight
 * through the BLL, post report forms with btnSubmit, and read GridView tables from the returned
 * HTML into rows of strings, header first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net;
using Marriage_BLL;
using Marriage_Common;
using Marriage_Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Marriage.Tests.Site
{
    /// <summary>Employees, their accounts and rights, and the six statistics reports.</summary>
    public class EmployeeTests
    {
        const string Emp = "/marriage/admin/SOLLAZO_Employee/";
        const string Acc = "/marriage/admin/SOLLAZO_Employee_Account/";
        const string Stat = "/marriage/admin/statistics/";
        readonly Browser staff = Browser.Staff();
        /// <summary>
        /// Ten hex characters, new for each test; list filters by name or user match on it.
        /// </summary>
        readonly string u = Guid.NewGuid().ToString("N").Substring(0, 10);

        [Fact]
        public void EmployeeIsAddedListedWithItsDepartmentPickedEditedAndDeleted()
        {
            // The department is made first, since the insert form needs an existing department id
            // to pick.
            Guid dept = NewDepartment("部" + u);
            // PostBack loads the form, overrides these fields and clicks btnClose, which answers
            // with script that closes the window and reloads the list at its last page.
            string added = staff.PostBack(Emp + "SOLLAZO_Employee_Insert.aspx", new Dictionary<string, string> {
                { "ddld_did", dept.ToString() }, { "txte_name", "员" + u }, { "ddle_sex", "女" },
                { "txte_contact", "139" + u }, { "txte_wdate", "2021-03-04" } }, "btnClose");
            Assert.Contains("window.close();window.opener.reload('last');", added);

            // The list is filtered by the token, so Single holds only if exactly this employee
            // matches.
            JObject row = (JObject)Json(staff.Get(Emp + "SOLLAZO_Employee_Dataview.aspx?rows=10&page=1&e_name=" + u))["rows"].Single();
            // The row shows the department's name under d_did, not its id.
            Assert.Equal(new[] { "部" + u, "员" + u, "女", "139" + u }, new[] { row["d_did"], row["e_name"], row["e_sex"], row["e_contact"] }.Select(v => (string)v));
            Guid id = new Guid((string)row["id"]);
            // The date typed as "2021-03-04" is stored as that day.
            Assert.Equal(new DateTime(2021, 3, 4), new SOLLAZO_Employee_BLL().GetModel(id).e_wdate);

            // The picker lists the same employee by name and hands back its id.
            JObject picked = (JObject)Json(staff.Get(Emp + "SOLLAZO_Employee_SelectDataView.aspx?rows=10&page=1&e_name=" + u))["rows"].Single();
            Assert.Equal(id.ToString(), (string)picked["id"]);

            // Only the native place is changed; every other field goes back as the edit page
            // showed it, so the name and department must stay.
            Assert.Contains("window.opener.reload()", staff.PostBack(Emp + "SOLLAZO_Employee_Edit.aspx?id=" + id,
                new Dictionary<string, string> { { "txte_nativePlace", "籍" + u } }, "btnSubmit"));
            SOLLAZO_Employee_Model edited = new SOLLAZO_Employee_BLL().GetModel(id);
            Assert.Equal(new[] { "籍" + u, "员" + u, dept.ToString() }, new[] { edited.e_nativePlace, edited.e_name, edited.e_did.ToString() });

            // Delete takes the id in deleteKey and answers JSON with state 1.
            Assert.Equal(1, (int)Json(staff.Post(Emp + "SOLLAZO_Employee_Delete.aspx", new Dictionary<string, string> { { "deleteKey", id.ToString() } }))["state"]);
            Assert.Null(new SOLLAZO_Employee_BLL().GetModel(id));
        }

        [Fact]
        public void AccountGetsTwoRightsWhichItsHolderHoldsAndIsDisabledWithSetShow()
        {
            Guid emp = NewEmployee(NewDepartment("部" + u), "员" + u);
            string user = "u" + u;
            // 统计查询 (the 统计 menu group) and 电脑配对 (the 配对 group) of the seeded rights.
            string[] rights = { SOLLAZO_Config_BLL.tongjichaxun, SOLLAZO_Config_BLL.diannaopeidui };
            // The insert form is fetched first so its view state and the generated checkbox names
            // can be read from it.
            string form = staff.Get(Acc + "SOLLAZO_Employee_Account_Insert.aspx");
            Dictionary<string, string> fields = Browser.Fields(form);
            fields["hfEmpID"] = emp.ToString();
            fields["txtea_user"] = user;
            fields["txtea_pass"] = "pw1";
            fields["txtea_note"] = "note" + u;
            foreach (string right in rights)
                fields[Regex.Match(form, "name=\"(cblAuthority\\$\\d+)\" value=\"" + right + "\"").Groups[1].Value] = right;
            fields["btnClose"] = "submit";
            Assert.Contains("window.close();window.opener.reload('last');", staff.Post(Acc + "SOLLAZO_Employee_Account_Insert.aspx", fields));

            // Login with the user name and the clear-text "pw1" typed into the form returns the
            // account, so the posted password was stored in a form Login matches.
            SOLLAZO_Employee_Account_Model account = new SOLLAZO_Employee_Account_BLL().Login(user, "pw1");
            Assert.Equal(emp, account.ea_eid);
            // A new account starts with login enabled.
            Assert.True(account.ea_islogin);
            // The rights are compared sorted, so the order in which they are stored does not
            // matter.
            Assert.Equal(rights.OrderBy(r => r), new SOLLAZO_Employee_Authority_BLL().GetAccountAuth(account.eaid).OrderBy(r => r));

            // The holder's main frame shows exactly the menu groups of those two rights; the holder
            // opens the statistics, and is refused the employee list, whose right it lacks.
            Browser holder = Browser.Staff(account.eaid.ToString(), emp.ToString());
            string main = holder.Get("/marriage/admin/index/Main.aspx");
            // Takes the first block of group spans on the main frame and lists the ids of its
            // spans, expecting just peidui and tongji in that order.
            Assert.Equal(new[] { "peidui", "tongji" }, Regex.Matches(Regex.Match(main, "<span class=\"group\">(.*?)</div>", RegexOptions.Singleline).Value, "<span id=\"(\\w+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Contains("btnSubmit", holder.Get(Stat + "VipStatistics.aspx"));
            // Without the employee right, the list page answers with the 无效权限！ text.
            Assert.Contains("无效权限！", holder.Get(Emp + "SOLLAZO_Employee.aspx"));

            JObject listed = (JObject)Json(staff.Get(Acc + "SOLLAZO_Employee_Account_Dataview.aspx?rows=10&page=1&ea_user=" + user))["rows"].Single();
            // The account list shows the employee's name under ea_eid, "True" for the login flag
            // and an empty password column.
            Assert.Equal(new[] { "员" + u, "True", "" }, new[] { listed["ea_eid"], listed["ea_islogin"], listed["ea_pass"] }.Select(v => (string)v));

            // SetShow takes the id, the column to set and the new value; here it turns ea_islogin
            // off.
            Assert.Equal(1, (int)Json(staff.Post(Acc + "SOLLAZO_Employee_Account_SetShow.aspx", new Dictionary<string, string> {
                { "id", account.eaid.ToString() }, { "column", "ea_islogin" }, { "show", "false" } }))["state"]);
            Assert.False(new SOLLAZO_Employee_Account_BLL().GetModel(account.eaid).ea_islogin);

            // 保存 keeps the window open for the next account, with no employee picked.
            fields.Remove("btnClose");
            // btnClose is removed so that only btnSubmit counts as the clicked button, and the
            // user name changes so the second save is a new account.
            fields["btnSubmit"] = "submit";
            fields["txtea_user"] = user + "b";
            Assert.Equal("", Browser.Fields(staff.Post(Acc + "SOLLAZO_Employee_Account_Insert.aspx", fields))["hfEmpID"]);
        }

        [Fact]
        public void EditWithABlankPasswordKeepsTheOldOneAndATypedOneReplacesIt()
        {
            Guid emp = NewEmployee(NewDepartment("部" + u), "员" + u);
            // The password is stored encrypted with passKey, the form that Login matches "old"
            // against below.
            SOLLAZO_Employee_Account_Model account = new SOLLAZO_Employee_Account_Model {
                eaid = Guid.NewGuid(), ea_eid = emp, ea_user = "u" + u, ea_pass = EncryptString.Encrypt("old", EncryptString.passKey),
                ea_cdate = DateTime.Now, ea_note = "", ea_islogin = true };
            Assert.True(new SOLLAZO_Employee_Account_BLL().Add(account, new List<string> { SOLLAZO_Config_BLL.tongjichaxun }));
            string edit = Acc + "SOLLAZO_Employee_Account_Edit.aspx?id=" + account.eaid;

            // A blank password with a new note: the note shows the save happened, and Login with
            // "old" still succeeding shows the password was kept.
            staff.PostBack(edit, new Dictionary<string, string> { { "txtea_pass", "" }, { "txtea_note", "n" + u } }, "btnSubmit");
            Assert.Equal("n" + u, new SOLLAZO_Employee_Account_BLL().Login("u" + u, "old").ea_note);
            // The rights shown checked go back with the form and are kept.
            Assert.Equal(new[] { SOLLAZO_Config_BLL.tongjichaxun }, new SOLLAZO_Employee_Authority_BLL().GetAccountAuth(account.eaid));

            // A typed password replaces the old one: "old" no longer logs in and "new" does.
            staff.PostBack(edit, new Dictionary<string, string> { { "txtea_pass", "new" } }, "btnSubmit");
            Assert.Null(new SOLLAZO_Employee_Account_BLL().Login("u" + u, "old"));
            Assert.NotNull(new SOLLAZO_Employee_Account_BLL().Login("u" + u, "new"));
        }

        [Fact]
        public void EmployeeAndAccountFormsRefuseWhatTheirChecksRefuse()
        {
            // No department chosen: refused with a message, nothing saved.
            string page = staff.PostBack(Emp + "SOLLAZO_Employee_Insert.aspx", new Dictionary<string, string> { { "ddld_did", "" }, { "txte_name", "员" + u } }, "btnSubmit");
            // The refusal message comes back in the page, and a list filtered on the token counts
            // 0 rows.
            Assert.Contains("请选择员工所属部门", page);
            Assert.Equal(0, (int)Json(staff.Get(Emp + "SOLLAZO_Employee_Dataview.aspx?rows=10&page=1&e_name=" + u))["total"]);

            // A name longer than its 50 characters: refused.
            Guid dept = NewDepartment("部" + u);
            // u is ten characters and 41 x follow, giving 51, one over the limit the message
            // names.
            page = staff.PostBack(Emp + "SOLLAZO_Employee_Insert.aspx", new Dictionary<string, string> { { "ddld_did", dept.ToString() }, { "txte_name", u + new string('x', 41) } }, "btnSubmit");
            Assert.Contains("姓名最多只能填写50个字符！当前51字符", page);
            Assert.Equal(0, (int)Json(staff.Get(Emp + "SOLLAZO_Employee_Dataview.aspx?rows=10&page=1&e_name=" + u))["total"]);

            // An account name longer than 50 characters: refused.
            page = staff.PostBack(Acc + "SOLLAZO_Employee_Account_Insert.aspx", new Dictionary<string, string> {
                { "hfEmpID", NewEmployee(dept, "员" + u).ToString() }, { "txtea_user", u + new string('x', 41) }, { "txtea_pass", "p" } }, "btnSubmit");
            Assert.Contains("帐号最多只能填写50个字符！当前51字符", page);
            // The filter is u plus forty x, a prefix of the refused name, so a saved account would
            // have been counted.
            Assert.Equal(0, (int)Json(staff.Get(Acc + "SOLLAZO_Employee_Account_Dataview.aspx?rows=10&page=1&ea_user=" + u + new string('x', 40)))["total"]);
        }

        /// <summary>
        /// One department, one consultant and three members of the test's own, on a day no other test
        /// uses: the six reports count and sum exactly these rows.
        /// </summary>
        [Fact]
        public void ReportsCountAndSumTheRowsTheTestAdded()
        {
            // Seeded from a fresh Guid's hash, so each run picks another day and age.
            Random rnd = new Random(Guid.NewGuid().GetHashCode());
            // The day is 1760-01-01 plus up to about 2.9 million days, which stays below year
            // 10000 and so within DateTime.
            DateTime day = new DateTime(1760, 1, 1).AddDays(rnd.Next(2900000));
            // Next with an upper bound of int.MaxValue - 1 returns at most int.MaxValue - 2, so
            // age + 1 below cannot overflow; the lower bound 1000 keeps it away from the ages of
            // ordinary members.
            int age = rnd.Next(1000, int.MaxValue - 1);
            Guid dept = NewDepartment("部" + u), emp = NewEmployee(dept, "员" + u);
            // a and b are men aged age and age + 1, c is a woman aged age, all under consultant
            // emp and joined on day.
            Guid a = NewVip("A" + u, "男", age, emp, day), b = NewVip("B" + u, "男", age + 1, emp, day), c = NewVip("C" + u, "女", age, emp, day);
            // Member appointments: a twice, b once, c three times, counts the man, woman and
            // member reports then show.
            foreach (Guid vip in new[] { a, a, b, c, c, c }) Assert.True(new SOLLAZO_VIP_Appointment_BLL().Add(Fill(new SOLLAZO_VIP_Appointment_Model { va_id = Guid.NewGuid(), va_vid = vip, va_tdate = day })));
            // Four consultant appointments, all for emp on day.
            for (int i = 0; i < 4; i++) Assert.True(new SOLLAZO_Emp_Appointment_BLL().Add(Fill(new SOLLAZO_Emp_Appointment_Model { ea_id = Guid.NewGuid(), ea_empid = emp, ea_tdate = day })));
            // Payments of 1000, 234.5 and 0.25 sum to 1234.75; dated 23:00 on the day, they still
            // fall in a range that starts and ends on that day.
            foreach (var pay in new[] { Tuple.Create(a, 1000m), Tuple.Create(b, 234.5m), Tuple.Create(c, 0.25m) })
                Assert.True(new SOLLAZO_VIP_Consume_BLL().Add(Fill(new SOLLAZO_VIP_Consume_Model { vc_id = Guid.NewGuid(), vc_vid = pay.Item1, vc_Amount = pay.Item2, vc_xfDate = day.AddHours(23) })));

            string page = Report("AppointmentStatisics.aspx", new Dictionary<string, string> { { "hfVipID", a.ToString() } });
            // The member report for a shows a's two appointments, with its number "N" + "A" + u.
            Assert.Equal(new[] { new[] { "会员编号", "会员姓名", "性别", "约见次数" }, new[] { "NA" + u, "A" + u, "男", "2" } }, Grid(page, "dataView"));

            page = Report("EmpAppointmentStatisics.aspx", new Dictionary<string, string> { { "hfEmpID", emp.ToString() }, { "empName", "员" + u } });
            Assert.Equal(new[] { new[] { "顾问", "约见次数" }, new[] { "员" + u, "4" } }, Grid(page, "dataView"));
            // The consultant's name typed into empName is still in the form after the post back.
            Assert.Equal("员" + u, Browser.Fields(page)["empName"]);

            var ages = new Dictionary<string, string> { { "s_nianling", age.ToString() }, { "e_nianling", (age + 1).ToString() } };
            // The age range age to age + 1 takes in both men, with their counts 2 and 1; the woman
            // report with the same range shows only c with 3.
            Assert.Equal(new[] { new[] { "会员编号", "会员姓名", "会员年龄", "会员约见次数" }, new[] { "NA" + u, "A" + u, age.ToString(), "2" }, new[] { "NB" + u, "B" + u, (age + 1).ToString(), "1" } },
                Grid(Report("ManStatistics.aspx", ages), "dataView"));
            Assert.Equal(new[] { new[] { "会员编号", "会员姓名", "会员年龄", "会员约见次数" }, new[] { "NC" + u, "C" + u, age.ToString(), "3" } },
                Grid(Report("WomanStatistics.aspx", ages), "dataView"));

            var dates = new Dictionary<string, string> { { "s_date", day.ToString("yyyy-MM-dd") }, { "e_date", day.ToString("yyyy-MM-dd") } };
            // A range of just that one day; the department, company and employee views each total
            // the 1234.75 paid.
            page = Report("ResultsStatistics.aspx", dates);
            Assert.Equal(new[] { new[] { "部门", "交费金额" }, new[] { "部" + u, "1234.75" } }, Grid(page, "DepartView"));
            Assert.Equal(new[] { new[] { "公司", "交费金额" }, new[] { "公司", "1234.75" } }, Grid(page, "CompanyView"));
            Assert.Equal(new[] { new[] { "员工姓名", "交费金额" }, new[] { "员" + u, "1234.75" } }, Grid(page, "EmployeeView"));

            page = Report("VipStatistics.aspx", dates);
            // Each view counts the three members who joined on that day.
            Assert.Equal(new[] { new[] { "部门", "会员人数" }, new[] { "部" + u, "3" } }, Grid(page, "DepartView"));
            Assert.Equal(new[] { new[] { "公司", "会员人数" }, new[] { "公司", "3" } }, Grid(page, "CompanyView"));
            Assert.Equal(new[] { new[] { "员工姓名", "会员人数" }, new[] { "员" + u, "3" } }, Grid(page, "EmployeeView"));
        }

        [Fact]
        public void ReportsRefuseAMissingMemberAgeOrDate()
        {
            // Each report refuses a blank member, a blank age bound or a blank date bound with its
            // own message, even when the other bound is filled.
            Assert.Contains("请选择查看的会员！", Report("AppointmentStatisics.aspx", new Dictionary<string, string> { { "hfVipID", "" } }));
            Assert.Contains("填写年龄段", Report("ManStatistics.aspx", new Dictionary<string, string> { { "s_nianling", "" }, { "e_nianling", "" } }));
            Assert.Contains("填写年龄段", Report("WomanStatistics.aspx", new Dictionary<string, string> { { "s_nianling", "20" }, { "e_nianling", "" } }));
            Assert.Contains("请选择时间段！", Report("ResultsStatistics.aspx", new Dictionary<string, string> { { "s_date", "2020-01-01" }, { "e_date", "" } }));
            Assert.Contains("请选择时间段！", Report("VipStatistics.aspx", new Dictionary<string, string> { { "s_date", "" }, { "e_date", "" } }));
        }

        string Report(string page, Dictionary<string, string> fields)
        {
            // Loads the report page and posts it back with the given fields and btnSubmit as the
            // clicked button.
            return staff.PostBack(Stat + page, fields, "btnSubmit");
        }

        static JObject Json(string text)
        {
            return JObject.Parse(text);
        }

        /// <summary>A GridView's cells, header row first; none when the grid is not rendered.</summary>
        static string[][] Grid(string html, string id)
        {
            // Matches the first table with that id; when there is none, the group is empty and no
            // rows are returned.
            Match table = Regex.Match(html, "<table[^>]*id=\"" + id + "\"[^>]*>(.*?)</table>", RegexOptions.Singleline);
            // Each tr becomes an array of its th and td texts, HTML-decoded and trimmed.
            return Regex.Matches(table.Groups[1].Value, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(tr => Regex.Matches(tr.Groups[1].Value, "<t[hd][^>]*>(.*?)</t[hd]>", RegexOptions.Singleline).Cast<Match>()
                    .Select(td => WebUtility.HtmlDecode(td.Groups[1].Value).Trim()).ToArray()).ToArray();
        }

        /// <summary>Sets the model's unset text properties to "", as the pages do (the layers send null as a missing parameter).</summary>
        static T Fill<T>(T model)
        {
            // Only writable string properties that are still null are set, so values given in the
            // initializer stay.
            foreach (var p in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite && p.GetValue(model) == null))
                p.SetValue(model, "");
            return model;
        }

        static Guid NewDepartment(string name)
        {
            Guid id = Guid.NewGuid();
            Assert.True(new SOLLAZO_Department_BLL().Add(new SOLLAZO_Department_Model { d_id = id, d_value = name, d_sort = 99, d_cdate = DateTime.Now, d_show = true }));
            return id;
        }

        static Guid NewEmployee(Guid dept, string name)
        {
            Guid id = Guid.NewGuid();
            // Fill sets the employee's other string fields to "".
            Assert.True(new SOLLAZO_Employee_BLL().Add(Fill(new SOLLAZO_Employee_Model {
                e_id = id, e_did = dept, e_name = name, e_sex = "男", e_wdate = DateTime.Now, e_sort = 100, e_cdate = DateTime.Now, e_udate = DateTime.Now, e_show = true })));
            return id;
        }

        static Guid NewVip(string name, string sex, int age, Guid consultant, DateTime joined)
        {
            Guid id = Guid.NewGuid();
            // v_numberID is "N" plus the name, so the member A + u shows in the reports as "NA" +
            // u.
            Assert.True(new SOLLAZO_VIP_BLL().Add(Fill(new SOLLAZO_VIP_Model {
                v_id = id, v_numberID = "N" + name, v_xingming = name, v_xingbie = sex, v_nianling = age, v_cemp = consultant, v_ruhueiriqi = joined }), new List<Guid>()));
            return id;
        }
    }
}
