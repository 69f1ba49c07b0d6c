/*
 * Drives the staff pages that keep a member's photos, visits and payments over HTTP, as a
 * logged-in staff browser. Each test creates its own member through the business layer. It then
 * adds, lists, edits and deletes that member's records through the site's insert, dataview, edit
 * and delete pages. Listings come back as JSON holding a rows array, and delete pages answer with
 * a JSON state. Every member made by NewMember is recorded in a per-instance list, and Dispose
 * removes them in one call after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Marriage_BLL;
using Marriage_Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Marriage.Tests.Site
{
    /// <summary>
    /// A member's photos (019), visits (003) and payments (004) over HTTP behind the staff login.
    /// </summary>
    public class MemberRecordTests : IDisposable
    {
        private const string Photo = "/marriage/admin/SOLLAZO_VIP_Photo/";
        private const string Visit = "/marriage/admin/SOLLAZO_VIP_Visit/";
        private const string Consume = "/marriage/admin/SOLLAZO_VIP_Consume/";

        /// <summary>
        /// Ids of members this instance created. Dispose deletes them all together and skips the
        /// call when the list is empty.
        /// </summary>
        private readonly List<string> members = new List<string>();

        public void Dispose()
        {
            if (members.Count > 0) new SOLLAZO_VIP_BLL().Delete(members.ToArray());
        }

        private SOLLAZO_VIP_Model NewMember()
        {
            // Ten hex characters of a fresh Guid give each member a distinct name suffix and
            // number, so queries and later account names built from it match only this test's
            // data.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 10);
            SOLLAZO_VIP_Model m = new SOLLAZO_VIP_Model { v_id = Guid.NewGuid(), v_xingming = "会员" + tag, v_numberID = tag, v_cdate = DateTime.Now };
            // The insert must report success before the id is recorded for cleanup, so a refused
            // insert stops the test there.
            Assert.True(new SOLLAZO_VIP_BLL().Add(m, new List<Guid>()));
            members.Add(m.v_id.ToString());
            return m;
        }

        private static JArray Rows(Browser b, string dataview)
        {
            // Asks for the first page of up to 20 rows and returns the JSON rows array; each test
            // expects at most two rows, so one page holds them all.
            return (JArray)JObject.Parse(b.Get(dataview + "&rows=20&page=1"))["rows"];
        }

        private static void Deletes(Browser b, string page, string id)
        {
            // The delete page takes the id in deleteKey and answers with JSON; any state other
            // than 1 fails the test.
            Assert.Equal(1, (int)JObject.Parse(b.Post(page, new Dictionary<string, string> { { "deleteKey", id } }))["state"]);
        }

        [Fact]
        public void PhotoUploadLandsInThePhotoFolderListsAndIsDeleted()
        {
            SOLLAZO_VIP_Model m = NewMember();
            Browser b = Browser.Staff();
            string insert = Photo + "SOLLAZO_VIP_Photo_Insert.aspx?id=" + m.v_id;
            MultipartFormDataContent form = new MultipartFormDataContent();
            // Every field the insert page renders is copied into the multipart body first, then
            // the upload button and the file are added, so the post looks like that button's own
            // postback.
            foreach (KeyValuePair<string, string> f in Browser.Fields(b.Get(insert))) form.Add(new StringContent(f.Value), f.Key);
            form.Add(new StringContent("上传"), "btnUpload");
            // A PNG goes up as wedding.png; the checks below expect the title to be the file name
            // without its extension and the stored file to be a JPEG.
            form.Add(new ByteArrayContent(Browser.Png), "photo1", "wedding.png");
            Assert.Contains("window.opener.reload()", b.Post(insert, form));

            JArray rows = Rows(b, Photo + "SOLLAZO_VIP_Photo_Dataview.aspx?vp_vid=" + m.v_id);
            JToken photo = Assert.Single(rows);
            Assert.Equal("wedding", (string)photo["vp_title"]);
            // The photo's folder is named after the current year and month in yyyy_MM form.
            Assert.Equal(DateTime.Now.ToString("yyyy_MM"), (string)photo["vp_imgPath"]);
            string file = Browser.Root + "/marriage/control/ps/" + photo["vp_imgPath"] + "/" + photo["id"] + ".jpg";
            // The file lives at /marriage/control/ps/{folder}/{id}.jpg under the site root, and
            // its first two bytes FF D8 are the JPEG start marker, so the stored image is JPEG
            // rather than the PNG that was sent.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, new HttpClient().GetByteArrayAsync(file).Result.Take(2).ToArray());
            // The photo page embeds the dataview URL filtered by the member id, which is how its
            // grid gets this member's photos.
            Assert.Contains("SOLLAZO_VIP_Photo_Dataview.aspx?vp_vid=", b.Get(Photo + "SOLLAZO_VIP_Photo.aspx?id=" + m.v_id));

            Deletes(b, Photo + "SOLLAZO_VIP_Photo_Delete.aspx", (string)photo["id"]);
            Assert.Empty(Rows(b, Photo + "SOLLAZO_VIP_Photo_Dataview.aspx?vp_vid=" + m.v_id));
            // After the delete the file URL answers 404, so deleting the row also removes the
            // image file.
            Assert.Equal(System.Net.HttpStatusCode.NotFound, new HttpClient().GetAsync(file).Result.StatusCode);
        }

        [Fact]
        public void VisitIsAddedListedForItsMemberEditedAndDeleted()
        {
            SOLLAZO_VIP_Model m = NewMember();
            Browser b = Browser.Staff();
            // The member is chosen through the hidden id, with the combo text in number|name form.
            string saved = b.PostBack(Visit + "SOLLAZO_VIP_Visit_Insert.aspx", new Dictionary<string, string>
            {
                { "hfvid", m.v_id.ToString() }, { "ddlvc_vid", m.v_numberID + "|" + m.v_xingming },
                { "txtvv_date", "2024-05-06" }, { "txtvv_content", "谈得很好" }, { "txtvv_record", "满意" }
            }, "btnSubmit");
            Assert.Contains("window.opener.reload('last');", saved);
            // After saving, the form comes back with both member fields blank.
            Assert.Equal(new[] { "", "" }, new[] { Browser.Fields(saved)["hfvid"], Browser.Fields(saved)["ddlvc_vid"] });
            Assert.Contains("SOLLAZO_VIP_Visit_Dataview.aspx?vv_vid=", b.Get(Visit + "SOLLAZO_VIP_Visit.aspx?id=" + m.v_id));

            JToken visit = Assert.Single(Rows(b, Visit + "SOLLAZO_VIP_Visit_Dataview.aspx?vv_vid=" + m.v_id));
            // The listing shows the member's name in vv_vid rather than the id.
            Assert.Equal(m.v_xingming, (string)visit["vv_vid"]);
            Assert.Equal("谈得很好", (string)visit["vv_content"]);
            Guid id = new Guid((string)visit["id"]);
            // The visit is stamped with the employee behind the staff login, here the seeded admin
            // employee, as read back through the business layer.
            Assert.Equal(new Guid(Browser.AdminEmployee), new SOLLAZO_VIP_Visit_BLL().GetModel(id).vv_ecmp);

            string edit = Visit + "SOLLAZO_VIP_Visit_Edit.aspx?id=" + id;
            // The edit page prefills the hidden member id, so a post that only changes the content
            // keeps the visit's member.
            Assert.Equal(m.v_id.ToString(), Browser.Fields(b.Get(edit))["hfvid"]);
            Assert.Contains("window.opener.reload()", b.PostBack(edit, new Dictionary<string, string> { { "txtvv_content", "再次沟通" } }, "btnSubmit"));
            Assert.Equal("再次沟通", new SOLLAZO_VIP_Visit_BLL().GetModel(id).vv_content);

            Deletes(b, Visit + "SOLLAZO_VIP_Visit_Delete.aspx", id.ToString());
            Assert.Empty(Rows(b, Visit + "SOLLAZO_VIP_Visit_Dataview.aspx?vv_vid=" + m.v_id));
        }

        /// <summary>
        /// Posts the payment insert form for member m, or with both member fields blank when m is
        /// null. It picks the first row of the consumption-type and payment-method option tables so
        /// those ids exist. With btnClose the answer closes the popup; with btnSubmit the form
        /// comes back for another entry.
        /// </summary>
        private static string AddPayment(Browser b, SOLLAZO_VIP_Model m, string amount, string note, string button = "btnClose")
        {
            string insert = Consume + "SOLLAZO_VIP_Consume_Insert.aspx";
            Dictionary<string, string> f = Browser.Fields(b.Get(insert));
            return b.PostBack(insert, new Dictionary<string, string>
            {
                { "hfvid", m == null ? "" : m.v_id.ToString() }, { "ddlvc_vid", m == null ? "" : m.v_xingming }, { "txtvc_Amount", amount },
                { "ddlvc_xflxid", new SOLLAZO_XiaoFeiLeiXing_BLL().Options().Rows[0][0].ToString() },
                { "ddlvc_jffsid", new SOLLAZO_ZhiFuFangShi_BLL().Options().Rows[0][0].ToString() },
                { "txtvc_xfDate", "2024-05-06" }, { "txtvc_note", note }
            }, button);
        }

        [Fact]
        public void PaymentIsAddedListedForItsMemberPrintedEditedAndDeleted()
        {
            SOLLAZO_VIP_Model m = NewMember();
            Browser b = Browser.Staff();
            // Saving with btnClose answers with script that closes the popup and reloads the
            // opener on its last page.
            Assert.Contains("window.close();window.opener.reload('last');", AddPayment(b, m, "1280.5", "入会"));

            string info = b.Get(Consume + "SOLLAZO-VIP-Consume-Info.aspx?id=" + m.v_id);
            Assert.Contains("SOLLAZO_VIP_Consume_DataView.aspx?vc_vid=" + m.v_id, info);
            JToken pay = Assert.Single(Rows(b, Consume + "SOLLAZO_VIP_Consume_DataView.aspx?vc_vid=" + m.v_id));
            Assert.Equal(m.v_xingming, (string)pay["vc_xingming"]);
            // The amount goes in as the text 1280.5 and comes back as a JSON string, so it is
            // compared as a parsed decimal and not as text.
            Assert.Equal(1280.5m, decimal.Parse((string)pay["vc_Amount"]));
            Assert.Contains("入会", b.Get(Consume + "SOLLAZO-VIP-Consume-Print.aspx?vc_vid=" + m.v_id));

            Guid id = new Guid((string)pay["id"]);
            string edit = Consume + "SOLLAZO_VIP_Consume_Edit.aspx?id=" + id;
            // The edit page prefills the amount exactly as entered, 1280.5.
            Assert.Equal("1280.5", Browser.Fields(b.Get(edit))["txtvc_Amount"]);
            Assert.Contains("window.opener.reload()", b.PostBack(edit, new Dictionary<string, string> { { "txtvc_Amount", "99" } }, "btnSubmit"));
            // The edit post of 99 is read back through the business layer as the decimal 99.
            Assert.Equal(99m, new SOLLAZO_VIP_Consume_BLL().GetModel(id).vc_Amount);

            Deletes(b, Consume + "SOLLAZO_VIP_Consume_Delete.aspx", id.ToString());
            Assert.Empty(Rows(b, Consume + "SOLLAZO_VIP_Consume_DataView.aspx?vc_vid=" + m.v_id));
        }

        [Fact]
        public void PaymentsShowOnlyTheEmployeesOwnWithoutTheAllRightAndNeedAMember()
        {
            SOLLAZO_VIP_Model m = NewMember();
            Browser admin = Browser.Staff();
            // A second account with its own new employee id, holding only the add and show payment
            // rights and not the right to see every payment. Its user name reuses the member's
            // unique number.
            SOLLAZO_Employee_Account_Model account = new SOLLAZO_Employee_Account_Model
            {
                eaid = Guid.NewGuid(), ea_eid = Guid.NewGuid(), ea_user = "u" + m.v_numberID, ea_pass = "x", ea_cdate = DateTime.Now, ea_islogin = true
            };
            Assert.True(new SOLLAZO_Employee_Account_BLL().Add(account, new List<string> { SOLLAZO_VIP_Consume_BLL.ConsumeAdd, SOLLAZO_VIP_Consume_BLL.ConsumeShow }));
            // This browser logs in as that account and employee, so payments it enters are stamped
            // with ea_eid.
            Browser own = Browser.Staff(account.eaid.ToString(), account.ea_eid.ToString());
            try
            {
                AddPayment(admin, m, "100", "管理员");
                // The restricted account saves with btnSubmit, which returns the form with the
                // member fields cleared.
                string saved = AddPayment(own, m, "200", "顾问", "btnSubmit");
                Assert.Equal(new[] { "", "" }, new[] { Browser.Fields(saved)["hfvid"], Browser.Fields(saved)["ddlvc_vid"] });
                string dataview = Consume + "SOLLAZO_VIP_Consume_DataView.aspx?vc_vid=" + m.v_id;
                // The admin sees both payments (100 and 200), while the restricted account sees
                // only the one it entered.
                Assert.Equal(2, Rows(admin, dataview).Count);
                Assert.Equal("顾问", (string)Assert.Single(Rows(own, dataview))["vc_note"]);
                // For the restricted account, the info page's dataview link carries all= set to
                // its own employee id.
                Assert.Contains("all=" + account.ea_eid, own.Get(Consume + "SOLLAZO-VIP-Consume-Info.aspx?id=" + m.v_id));
                // The print keeps to the same rule without the info page's all=, and asks for a login.
                string print = Consume + "SOLLAZO-VIP-Consume-Print.aspx?vc_vid=" + m.v_id;
                Assert.Contains("顾问", own.Get(print));
                Assert.DoesNotContain("管理员", own.Get(print));
                // A browser with no login gets no payment notes from the print page.
                Assert.DoesNotContain("顾问", new Browser().Get(print));

                // With no member chosen, the insert answers with the choose-a-member message and
                // stores no row carrying that note.
                Assert.Contains("请选择会员", AddPayment(admin, null, "300", "无会员" + m.v_numberID));
                Assert.False(new SOLLAZO_VIP_Consume_BLL().isExist(Marriage_DAL.SOLLAZO_VIP_Consume_DAL.vc_note, "无会员" + m.v_numberID));
            }
            finally
            {
                // Runs even when an assertion fails: the account is removed, and every payment the
                // admin can still list for the member is deleted by id; the member itself goes in
                // Dispose.
                new SOLLAZO_Employee_Account_BLL().Delete(account.eaid.ToString());
                new SOLLAZO_VIP_Consume_BLL().Delete(Rows(admin, Consume + "SOLLAZO_VIP_Consume_DataView.aspx?vc_vid=" + m.v_id).Select(r => (string)r["id"]).ToArray());
            }
        }
    }
}
