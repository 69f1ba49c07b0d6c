/*
 * Drives the running site as the seeded administrator through one staff Browser, reads the lists
 * as JSON and checks the saved records through the BLL classes. Every name and note a test creates
 * carries this instance's token, so list filters on names or info match only that test's rows even
 * when the tables hold others. Members made by Member are deleted in Dispose, which xUnit calls
 * after each test on that test's own instance. Records a test adds straight through the BLL are
 * deleted in its finally block. Rows always asks for the first 50 rows, and Deleted requires state
 * 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Marriage_BLL;
using Marriage_Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Marriage.Tests.Site
{
    /// <summary>
    /// Member appointments, consultant appointments and activities (/marriage/admin/SOLLAZO_VIP_Appointment/,
    /// SOLLAZO_Emp_Appointment/, SOLLAZO_Activity/): each added, listed, edited and deleted through its
    /// pages, then the own-records rule and the activities' date range.
    /// </summary>
    public class AppointmentTests : IDisposable
    {
        private const string Vip = "/marriage/admin/SOLLAZO_VIP_Appointment/";
        private const string Emp = "/marriage/admin/SOLLAZO_Emp_Appointment/";
        private const string Act = "/marriage/admin/SOLLAZO_Activity/";
        /// <summary>
        /// Ids of two appointment-status values, posted as dropdown values and parsed back with new
        /// Guid to compare with saved models; the list test expects Waiting to be shown as 待约见.
        /// </summary>
        private const string Waiting = "426f04b5-50ec-5827-82da-bd86e21cd069", Met = "cc6877c8-e3a2-5a25-bcae-4b76668084c7";
        /// <summary>
        /// The name the lists show for the seeded administrator, who is the creator (the cemp
        /// field) of each record the staff browser adds.
        /// </summary>
        private const string AdminName = "系统管理员";
        private readonly Browser staff = Browser.Staff();
        /// <summary>
        /// Per-instance prefix, "ap" plus ten hex digits, that keeps this test's names apart from
        /// every other row.
        /// </summary>
        private readonly string token = "ap" + Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Ids for Dispose: members from Member, employees and accounts filled by Browser.NewStaff.
        /// </summary>
        private readonly List<string> members = new List<string>(), employees = new List<string>(), accounts = new List<string>();

        /// <summary>
        /// Adds a member whose name and number are both token+name, with an empty second list, and
        /// records its id for Dispose; the id goes into the pages' hidden picker fields.
        /// </summary>
        private Guid Member(string name)
        {
            SOLLAZO_VIP_Model m = new SOLLAZO_VIP_Model { v_id = Guid.NewGuid(), v_xingming = token + name, v_numberID = token + name };
            Assert.True(new SOLLAZO_VIP_BLL().Add(m, new List<Guid>()));
            members.Add(m.v_id.ToString());
            return m.v_id;
        }

        /// <summary>
        /// Empty lists are skipped, so Delete is never called with no keys; accounts, which hold
        /// their employee's id in ea_eid, go before the employees.
        /// </summary>
        public void Dispose()
        {
            if (members.Count > 0) new SOLLAZO_VIP_BLL().Delete(members.ToArray());
            if (accounts.Count > 0) new SOLLAZO_Employee_Account_BLL().Delete(accounts.ToArray());
            if (employees.Count > 0) new SOLLAZO_Employee_BLL().Delete(employees.ToArray());
        }

        private static JToken[] Rows(Browser b, string path)
        {
            // Adds the paging query with ? or & depending on whether path already has a query:
            // "X.aspx?va_vid=g" becomes "X.aspx?va_vid=g&rows=50&page=1".
            return JObject.Parse(b.Get(path + (path.Contains("?") ? "&" : "?") + "rows=50&page=1"))["rows"].ToArray();
        }

        private void Deleted(string page, string id)
        {
            // Posts the single-key delete as the administrator and requires state 1 in the JSON
            // answer.
            Assert.Equal(1, (int)JObject.Parse(staff.Post(page, new Dictionary<string, string> { { "deleteKey", id } }))["state"]);
        }

        [Fact]
        public void MemberAppointmentIsAddedListedEditedAndDeleted()
        {
            Guid a = Member("甲"), b = Member("乙");
            // PostBack fills the insert form from the page's own fields; the members go in through
            // the hidden fields a picker would set, and btnClose saves and closes.
            string saved = staff.PostBack(Vip + "SOLLAZO_VIP_Appointment_Insert.aspx", new Dictionary<string, string> {
                { "hfva_vid", a.ToString() }, { "hfva_Bvid", b.ToString() }, { "ddlva_yjztid", Waiting },
                { "txtva_AAdviser", "张顾问" }, { "txtva_tdate", "2030-03-01 10:00:00" } }, "btnClose");
            // Success shows as the script the page writes back: close the window and reload the
            // opener at its last page.
            Assert.Contains("window.close();window.opener.reload('last');", saved);

            // Filtered by the first member, the list must hold exactly this appointment;
            // Assert.Single fails on zero or several rows.
            JToken row = Assert.Single(Rows(staff, Vip + "SOLLAZO_VIP_Appointment_DataView.aspx?va_vid=" + a));
            // The list resolves ids to display text: both members to their names, the status to
            // its name, the creator to the administrator's name.
            Assert.Equal(new[] { token + "甲", token + "乙", "待约见", "张顾问", AdminName },
                new[] { "va_vid", "va_Bvid", "va_yjztid", "va_AAdviser", "va_cemp" }.Select(f => (string)row[f]));

            string id = (string)row["id"];
            // The edit posts only the new status and a note; each other field keeps the value the
            // edit page rendered.
            Assert.Contains("window.opener.reload()", staff.PostBack(Vip + "SOLLAZO_Vip_Appointment_Edit.aspx?id=" + id,
                new Dictionary<string, string> { { "ddlva_yjztid", Met }, { "txtva_note", "谈得很好" } }, "btnSubmit"));
            SOLLAZO_VIP_Appointment_Model m = new SOLLAZO_VIP_Appointment_BLL().GetModel(new Guid(id));
            Assert.Equal(new Guid(Met), m.va_yjztid);
            Assert.Equal("谈得很好", m.va_note);
            // The second member was not among the changes, so the edit form carried it through
            // unchanged.
            Assert.Equal(b, m.va_Bvid);

            Deleted(Vip + "SOLLAZO_VIP_Appointment_Delete.aspx", id);
            // GetModel gives null once the row is gone.
            Assert.Null(new SOLLAZO_VIP_Appointment_BLL().GetModel(new Guid(id)));
        }

        [Fact]
        public void ConsultantAppointmentIsAddedListedEditedAndDeleted()
        {
            Guid a = Member("甲"), b = Member("乙");
            // chkea_isyy is sent as "on", as a browser sends a checked box.
            string saved = staff.PostBack(Emp + "SOLLAZO_Emp_Appointment_Insert.aspx", new Dictionary<string, string> {
                { "hfEmpID", Browser.AdminEmployee }, { "hfAvipID", a.ToString() }, { "hfBvipID", b.ToString() },
                { "ddlea_yjzt", Waiting }, { "txtea_Aphone", "13900000001" }, { "chkea_isyy", "on" } }, "btnClose");
            Assert.Contains("window.close();window.opener.reload('last');", saved);

            JToken row = Assert.Single(Rows(staff, Emp + "SOLLAZO_Emp_Appointment_DataView.aspx?ea_Avip=" + a));
            // The checked box is listed as the text "True", and the consultant column ea_empid
            // shows the administrator's name.
            Assert.Equal(new[] { AdminName, token + "甲", token + "乙", "待约见", "13900000001", "True", AdminName },
                new[] { "ea_empid", "ea_Avip", "ea_Bvip", "ea_yjzt", "ea_Aphone", "ea_isyy", "ea_cemp" }.Select(f => (string)row[f]));

            string id = (string)row["id"];
            Assert.Contains("window.opener.reload()", staff.PostBack(Emp + "SOLLAZO_Emp_Appointment_Edit.aspx?id=" + id,
                new Dictionary<string, string> { { "ddlea_yjzt", Met }, { "txtea_empNote", "合适" } }, "btnSubmit"));
            SOLLAZO_Emp_Appointment_Model m = new SOLLAZO_Emp_Appointment_BLL().GetModel(new Guid(id));
            Assert.Equal(new Guid(Met), m.ea_yjzt);
            Assert.Equal("合适", m.ea_empNote);
            Assert.Equal(a, m.ea_Avip);
            // Fields reads the edit page's checked box and posts it back, so the flag survives the
            // edit.
            Assert.True(m.ea_isyy);

            Deleted(Emp + "SOLLAZO_Emp_Appointment_Delete.aspx", id);
            Assert.Null(new SOLLAZO_Emp_Appointment_BLL().GetModel(new Guid(id)));

            // 保存 keeps the window open for the next appointment, with no member or consultant picked.
            Dictionary<string, string> next = Browser.Fields(staff.PostBack(Emp + "SOLLAZO_Emp_Appointment_Insert.aspx", new Dictionary<string, string> {
                { "hfEmpID", Browser.AdminEmployee }, { "hfAvipID", a.ToString() }, { "hfBvipID", b.ToString() }, { "ddlea_yjzt", Waiting } }, "btnSubmit"));
            // The answer to btnSubmit is the form again, with its three hidden pickers empty.
            Assert.Equal(new[] { "", "", "" }, new[] { "hfEmpID", "hfAvipID", "hfBvipID" }.Select(f => next[f]));
            // The appointment was still saved: exactly one row for the first member, which is then
            // deleted.
            Deleted(Emp + "SOLLAZO_Emp_Appointment_Delete.aspx", (string)Assert.Single(Rows(staff, Emp + "SOLLAZO_Emp_Appointment_DataView.aspx?ea_Avip=" + a))["id"]);
        }

        [Fact]
        public void ActivityIsAddedListedEditedAndDeleted()
        {
            // chka_all is posted as "false" and the list then shows a_all as False; the edit below
            // posts "true".
            string saved = staff.PostBack(Act + "SOLLAZO_Activity_Insert.aspx", new Dictionary<string, string> {
                { "txta_date", "2030-05-01 09:00:00" }, { "txta_info", token + "联谊会" }, { "chka_all", "false" } }, "btnClose");
            Assert.Contains("window.close();window.opener.reload('last');", saved);

            JToken row = Assert.Single(Rows(staff, Act + "SOLLAZO_Activity_Dataview.aspx?a_info=" + token));
            Assert.Equal(new[] { token + "联谊会", "False", AdminName }, new[] { "a_info", "a_all", "a_cemp" }.Select(f => (string)row[f]));

            string id = (string)row["id"];
            Assert.Contains("window.opener.reload()", staff.PostBack(Act + "SOLLAZO_Activity_Edit.aspx?id=" + id,
                new Dictionary<string, string> { { "txta_info", token + "户外活动" }, { "chka_all", "true" } }, "btnSubmit"));
            SOLLAZO_Activity_Model m = new SOLLAZO_Activity_BLL().GetModel(new Guid(id));
            Assert.Equal(token + "户外活动", m.a_info);
            Assert.True(m.a_all);
            // The date was not among the changes, so the edit page's own date field keeps it to
            // the second.
            Assert.Equal(new DateTime(2030, 5, 1, 9, 0, 0), m.a_date);

            Deleted(Act + "SOLLAZO_Activity_Delete.aspx", id);
            Assert.Null(new SOLLAZO_Activity_BLL().GetModel(new Guid(id)));
        }

        [Fact]
        public void WithoutTheAllRightEachListShowsOnlyTheUsersOwnRecords()
        {
            Guid own;
            // The clerk, an employee named by the token, may show the three lists and edit and
            // delete activities; own receives his employee id.
            Browser clerk = Browser.NewStaff(token, employees, accounts, out own, SOLLAZO_VIP_Appointment_BLL.VIPAppShow, SOLLAZO_Emp_Appointment_BLL.EmpAppShow, SOLLAZO_Activity_BLL.ActivityShow,
                SOLLAZO_Activity_BLL.ActivityEdit, SOLLAZO_Activity_BLL.ActivityDelete);
            Guid admin = new Guid(Browser.AdminEmployee), a = Member("甲"), b = Member("乙");
            SOLLAZO_VIP_Appointment_BLL vip = new SOLLAZO_VIP_Appointment_BLL();
            SOLLAZO_Emp_Appointment_BLL emp = new SOLLAZO_Emp_Appointment_BLL();
            SOLLAZO_Activity_BLL act = new SOLLAZO_Activity_BLL();
            List<string> ids = new List<string>();
            // One record of each kind per creator, so ids holds the clerk's at indexes 0 to 2 and
            // the administrator's at 3 to 5, each in the order vip, emp, activity.
            foreach (Guid creator in new[] { own, admin })
            {
                SOLLAZO_VIP_Appointment_Model v = new SOLLAZO_VIP_Appointment_Model { va_id = Guid.NewGuid(), va_vid = a, va_Bvid = b, va_cemp = creator, va_cdate = DateTime.Now };
                SOLLAZO_Emp_Appointment_Model e = new SOLLAZO_Emp_Appointment_Model { ea_id = Guid.NewGuid(), ea_Avip = a, ea_Bvip = b, ea_empid = admin, ea_cemp = creator, ea_cdate = DateTime.Now };
                SOLLAZO_Activity_Model t = new SOLLAZO_Activity_Model { a_id = Guid.NewGuid(), a_info = token, a_date = DateTime.Now, a_cemp = creator, a_cdate = DateTime.Now };
                Assert.True(vip.Add(v) && emp.Add(e) && act.Add(t));
                ids.AddRange(new[] { v.va_id.ToString(), e.ea_id.ToString(), t.a_id.ToString() });
            }
            try
            {
                string[] lists = { Vip + "SOLLAZO_VIP_Appointment_DataView.aspx?va_vid=" + a, Emp + "SOLLAZO_Emp_Appointment_DataView.aspx?ea_Avip=" + a, Act + "SOLLAZO_Activity_Dataview.aspx?a_info=" + token };
                for (int k = 0; k < 3; k++)
                {
                    // For each k the clerk's list holds only ids[k], while the administrator's
                    // list holds both rows.
                    Assert.Equal(new[] { ids[k] }, Rows(clerk, lists[k]).Select(r => (string)r["id"]));
                    Assert.Equal(2, Rows(staff, lists[k]).Length);
                }
                // a_cemp shows the creator's employee name, which NewStaff set to the token.
                Assert.Equal(token, (string)Rows(clerk, lists[2])[0]["a_cemp"]);

                // Nor can the clerk open or delete another's activity, alone or in a list, but his own.
                Assert.Equal("无效权限", clerk.Get(Act + "SOLLAZO_Activity_Edit.aspx?id=" + ids[5]));
                // His own activity opens the edit form, shown by its txta_info field.
                Assert.Contains("txta_info", clerk.Get(Act + "SOLLAZO_Activity_Edit.aspx?id=" + ids[2]));
                Func<string, string, int> delete = (field, keys) => (int)JObject.Parse(clerk.Post(Act + "SOLLAZO_Activity_Delete.aspx", new Dictionary<string, string> { { field, keys } }))["state"];
                Assert.Equal(-1, delete("deleteKey", ids[5]));
                // A list mixing his own id with another's is refused whole: both activities are
                // still there afterwards.
                Assert.Equal(-1, delete("deleteList", ids[2] + "," + ids[5]));
                Assert.NotNull(act.GetModel(new Guid(ids[5])));
                Assert.NotNull(act.GetModel(new Guid(ids[2])));
                // Only then does deleting his own activity alone succeed.
                Assert.Equal(1, delete("deleteKey", ids[2]));
            }
            finally
            {
                // Deletes each kind's pair whatever the asserts reached; ids[2] may already be
                // gone by then.
                vip.Delete(ids[0], ids[3]);
                emp.Delete(ids[1], ids[4]);
                act.Delete(ids[2], ids[5]);
            }
        }

        [Fact]
        public void ActivitiesAreFilteredByADateRangeWithBothEndsIncluded()
        {
            SOLLAZO_Activity_BLL act = new SOLLAZO_Activity_BLL();
            // Four activities at midnight on days 5, 15, 20 and 25 of one month, each named token
            // plus its day.
            string[] ids = new[] { 5, 15, 20, 25 }.Select(day =>
            {
                SOLLAZO_Activity_Model t = new SOLLAZO_Activity_Model { a_id = Guid.NewGuid(), a_info = token + day, a_date = new DateTime(2031, 1, day), a_cemp = new Guid(Browser.AdminEmployee), a_cdate = DateTime.Now };
                Assert.True(act.Add(t));
                return t.a_id.ToString();
            }).ToArray();
            try
            {
                // The range runs from day 15 to day 20; the list's order is not asserted, so the
                // names are sorted first.
                string[] listed = Rows(staff, Act + "SOLLAZO_Activity_Dataview.aspx?sa_date=2031-01-15&ea_date=2031-01-20&a_info=" + token)
                    .Select(r => (string)r["a_info"]).OrderBy(s => s).ToArray();
                // Days 15 and 20 are both listed, so each end is included; 5 and 25 fall outside.
                Assert.Equal(new[] { token + "15", token + "20" }, listed);
            }
            finally
            {
                act.Delete(ids);
            }
        }

        [Fact]
        public void RemindersListTheComingActivitiesNearestFirst()
        {
            SOLLAZO_Activity_BLL act = new SOLLAZO_Activity_BLL();
            // Activities two days ahead, yesterday and tomorrow, added in that order and named
            // token plus the offset, for example token+"-1".
            string[] ids = new[] { 2, -1, 1 }.Select(days =>
            {
                SOLLAZO_Activity_Model t = new SOLLAZO_Activity_Model { a_id = Guid.NewGuid(), a_info = token + days, a_date = DateTime.Today.AddDays(days), a_cemp = new Guid(Browser.AdminEmployee), a_cdate = DateTime.Now };
                Assert.True(act.Add(t));
                return t.a_id.ToString();
            }).ToArray();
            try
            {
                string page = staff.Get("/marriage/admin/SystemNnote/SOLLAZO_SystemNote.aspx");
                // The reminder page's datagrid is pointed at the activity list, sorted by a_date
                // ascending.
                Assert.Contains("url: '../SOLLAZO_Activity/SOLLAZO_Activity_Dataview.aspx'", page);
                Assert.Contains("sortName: 'a_date', sortOrder: 'asc'", page);
                // What the page's datagrid asks for: from today on, by date.
                string[] listed = Rows(staff, Act + "SOLLAZO_Activity_Dataview.aspx?sort=a_date&order=asc&sa_date=" + DateTime.Today.ToString("yyyy-M-d"))
                    .Select(r => (string)r["a_info"]).Where(s => s.StartsWith(token)).ToArray();
                // Yesterday's falls before sa_date and is left out; the others come nearest first,
                // tomorrow then two days ahead, though added the other way round.
                Assert.Equal(new[] { token + "1", token + "2" }, listed);
            }
            finally
            {
                act.Delete(ids);
            }
        }
    }
}
