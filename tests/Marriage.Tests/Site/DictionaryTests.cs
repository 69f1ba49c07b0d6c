/*
 * Posts form fields straight to each lookup page as the administrator and reads its JSON answers,
 * checking each add, edit and delete against the rows the page then lists. Call builds the form
 * from name/value pairs and fails on any answer that does not start as a JSON object. Add places a
 * value at least ten below the table's lowest sort so it lists first, and records its page and id
 * in made. Dispose deletes the recorded values and the employee and account that Clerk creates.
 * The four page groups say which sort strings each page's check accepts.
 */
using System;
using System.Collections.Generic;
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
    /// The 29 lookup tables of the parameter settings (/marriage/admin/Paramter/SOLLAZO_*.aspx): each
    /// page answers its own requests: value+sort(+key) adds or edits, rows+page(+sort, order) lists,
    /// deleteKey and deleteList delete. Others share the tables, so each test places its values
    /// below the lowest sort and reads the first rows of the default order (sort, then index).
    /// </summary>
    public class DictionaryTests : IDisposable
    {
        private const string Dir = "/marriage/admin/Paramter/SOLLAZO_";
        // The pages by the check their sort column passes: the column's name as written, in any
        // case, or the JSON field's name; the last group takes any bare identifier and the field's name.
        private static readonly string[] Exact = { "AiHao:ah_", "BeiCheQingKuang:bcqk_", "Department:d_", "HuJiDi:hjd_", "JianKangZhuangKuang:jkzk_", "JuZhuDi:jzd_", "ShuXiang:sx_", "XingZuo:xz_", "ZiNvQingKuang:znqk_", "XueLi:xl_", "XueXing:xx_", "YueJianLeiXing:yjlx_", "YueShouRu:ysr_" };
        private static readonly string[] AnyCase = { "HuenYinZhuangKuang:hyzk_", "MinZu:mz_", "YueJianZhuangTai:yjzt_", "ZhuFangQingKuang:zfqk_" };
        private static readonly string[] FieldToo = { "ChengXinDu:cxd_", "GongZuoDiDian:gzdd_", "HueiYuanZhuangTai:hyzt_", "XiaoFeiLeiXing:xflx_" };
        private static readonly string[] AnyWord = { "DanWeiXingZhi:dwxz_", "ShiFouHeJiu:sfhj_", "ShiFouXiYan:sfxy_", "XingGe:xg_", "HueiYuanLeiXing:hylx_", "TiXing:tx_", "ZhiFuFangShi:zffs_", "ZhiYe:zy_" };
        /// <summary>
        /// All 29 pages: 13, 4, 4 and 8 from the groups.
        /// </summary>
        private static readonly string[] All = Exact.Concat(AnyCase).Concat(FieldToo).Concat(AnyWord).ToArray();

        private readonly Browser staff = Browser.Staff();
        /// <summary>
        /// Per-instance prefix of each value the tests add, so a list's first row can be told to be
        /// theirs or not.
        /// </summary>
        private readonly string token = "!dt" + Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Pairs of page and id for Dispose; values a test already deleted are posted for deletion
        /// again.
        /// </summary>
        private readonly List<string[]> made = new List<string[]>();
        /// <summary>
        /// Guid.Empty until Clerk runs, so Dispose deletes only what was made.
        /// </summary>
        private Guid account, employee;

        private JObject Call(string page, params string[] form)
        {
            Dictionary<string, string> f = new Dictionary<string, string>();
            // Reads the arguments as name, value pairs: ("value", "x", "sort", "3") becomes
            // value=x and sort=3.
            for (int i = 0; i < form.Length; i += 2) f[form[i]] = form[i + 1];
            string body = staff.Post(Dir + page + ".aspx", f);
            // A page answering with HTML or plain text fails here, showing at most its first 400
            // characters.
            Assert.True(body.StartsWith("{"), page + ": " + body.Substring(0, Math.Min(400, body.Length)));
            return JObject.Parse(body);
        }

        /// <summary>The rows of one page of the list, in the default order or by the given column.</summary>
        private JToken[] Rows(string page, int rows, int number, string sort = null)
        {
            // With a sort column the order is always asc, so only the column string varies between
            // calls.
            return sort == null ? Call(page, "rows", rows.ToString(), "page", number.ToString())["rows"].ToArray()
                : Call(page, "rows", rows.ToString(), "page", number.ToString(), "sort", sort, "order", "asc")["rows"].ToArray();
        }

        private int Lowest(string page)
        {
            JToken first = Rows(page, 1, 1).FirstOrDefault();
            // An empty table gives 0, so the first value added goes in at sort -10.
            return first == null ? 0 : (int)first["sort"];
        }

        /// <summary>Adds a value that sorts first and gives back its id.</summary>
        private string Add(string page, string value, int sort)
        {
            Assert.Equal(1, (int)Call(page, "value", value, "sort", sort.ToString())["state"]);
            // The new value is found as the first row of the default order, which holds only
            // because its sort is below every other row's.
            JToken row = Rows(page, 1, 1)[0];
            Assert.Equal(value, (string)row["value"]);
            made.Add(new[] { page, (string)row["id"] });
            return (string)row["id"];
        }

        public void Dispose()
        {
            foreach (string[] m in made) Call(m[0], "deleteKey", m[1]);
            if (account != Guid.Empty) new SOLLAZO_Employee_Account_BLL().Delete(account.ToString());
            if (employee != Guid.Empty) new SOLLAZO_Employee_BLL().Delete(employee.ToString());
        }

        /// <summary>A staff browser for a new account of a new employee, with no rights.</summary>
        private Browser Clerk()
        {
            SOLLAZO_Employee_Model e = new SOLLAZO_Employee_Model { e_id = Guid.NewGuid(), e_name = token, e_sex = "女", e_wdate = DateTime.Now, e_cdate = DateTime.Now, e_udate = DateTime.Now, e_lgdate = DateTime.Now, e_show = true };
            Assert.True(new SOLLAZO_Employee_BLL().Add(e));
            employee = e.e_id;
            SOLLAZO_Employee_Account_Model a = new SOLLAZO_Employee_Account_Model { eaid = Guid.NewGuid(), ea_eid = e.e_id, ea_user = token, ea_pass = EncryptString.Encrypt("pw", EncryptString.passKey), ea_cdate = DateTime.Now, ea_note = "", ea_islogin = true };
            Assert.True(new SOLLAZO_Employee_Account_BLL().Add(a, new List<string>()));
            account = a.eaid;
            // The account holds no rights, the case the right checks refuse.
            return Browser.Staff(a.eaid.ToString(), e.e_id.ToString());
        }

        [Fact]
        public void EveryListAddsListsPageByPageEditsAndDeletesOnlyForTheParameterRight()
        {
            Browser clerk = Clerk();
            string parameters = staff.Get("/marriage/admin/index/Parameter.aspx");
            foreach (string p in All)
            {
                string page = p.Split(':')[0];
                // The parameter index page links every lookup page.
                Assert.Contains("href=\"../Paramter/SOLLAZO_" + page + ".aspx\"", parameters);
                // Each page's HTML passes its own column prefix to dictPage.
                Assert.Contains("dictPage('" + p.Split(':')[1] + "')", staff.Get(Dir + page + ".aspx"));
                int low = Lowest(page) - 10;
                // b goes in at low and a at low+1, so with one row a page, a is on page 2.
                string a = Add(page, token + "a", low + 1), b = Add(page, token + "b", low);
                Assert.Equal(a, (string)Rows(page, 1, 2)[0]["id"]);

                // Posting key turns the add into an edit: a gets value c and sort low-1, which
                // puts it first.
                Assert.Equal(1, (int)Call(page, "key", a, "value", token + "c", "sort", (low - 1).ToString())["state"]);
                JToken top = Rows(page, 1, 1)[0];
                Assert.Equal(new[] { a, token + "c", (low - 1).ToString() }, new[] { (string)top["id"], (string)top["value"], (string)top["sort"] });

                Assert.Equal("{\"state\":1,\"data\":\"已删除该项!\"}", Call(page, "deleteKey", b).ToString(Newtonsoft.Json.Formatting.None));
                string d = Add(page, token + "d", low - 2);
                // deleteList takes comma-separated ids and answers with the count it deleted, here
                // 2.
                Assert.Equal("{\"state\":1,\"data\":2}", Call(page, "deleteList", a + "," + d).ToString(Newtonsoft.Json.Formatting.None));
                // a, b and d are all gone, so the first row is no longer one of the test's values.
                Assert.DoesNotContain(token, (string)Rows(page, 1, 1)[0]["value"]);
                Assert.Equal("{\"state\":-1,\"data\":\"抱歉 无效的参数！\"}", Call(page, "deleteList", "").ToString(Newtonsoft.Json.Formatting.None));

                // Without the parameter right the page answers with plain text, both to a post and
                // to opening it.
                Assert.Equal("无效的权限", clerk.Post(Dir + page + ".aspx", new Dictionary<string, string> { { "value", token }, { "sort", "0" } }));
                Assert.Equal("无效的权限", clerk.Get(Dir + page + ".aspx"));
            }
        }

        [Fact]
        public void ThePaymentFormListsKindsAndMethodsBySortFirst()
        {
            string kind = Add("XiaoFeiLeiXing", token + "k", Lowest("XiaoFeiLeiXing") - 10), method = Add("ZhiFuFangShi", token + "m", Lowest("ZhiFuFangShi") - 10);
            string form = staff.Get("/marriage/admin/SOLLAZO_VIP_Consume/SOLLAZO_VIP_Consume_Insert.aspx");
            // Takes the first option after the 请选择 placeholder of the named dropdown; both new
            // values must come first because their sort is below all others.
            Func<string, string> first = list => Regex.Match(form, "name=\"" + list + "\".*?value=\"\">请选择</option>\\s*<option value=\"([^\"]+)\"", RegexOptions.Singleline).Groups[1].Value;
            Assert.Equal(new[] { kind, method }, new[] { first("ddlvc_xflxid"), first("ddlvc_jffsid") });
        }

        [Fact]
        public void DepartmentsListOnlyShownOnesAndAnEditShowsOneAgain()
        {
            SOLLAZO_Department_BLL departments = new SOLLAZO_Department_BLL();
            // A hidden department with the lowest sort; the list skips it, so it is not the first
            // row.
            SOLLAZO_Department_Model hidden = new SOLLAZO_Department_Model { d_id = Guid.NewGuid(), d_value = token, d_sort = Lowest("Department") - 10, d_cdate = DateTime.Now, d_show = false };
            Assert.True(departments.Add(hidden));
            made.Add(new[] { "Department", hidden.d_id.ToString() });
            Assert.NotEqual(hidden.d_id.ToString(), (string)Rows("Department", 1, 1)[0]["id"]);

            // Editing it through the page with its own sort makes it shown again: it then lists
            // first and d_show is true.
            Assert.Equal(1, (int)Call("Department", "key", hidden.d_id.ToString(), "value", token + "e", "sort", hidden.d_sort.ToString())["state"]);
            Assert.Equal(hidden.d_id.ToString(), (string)Rows("Department", 1, 1)[0]["id"]);
            Assert.True(departments.GetModel(hidden.d_id).d_show);
        }

        [Fact]
        public void EachListOrdersByTheColumnNamesItsCheckLetThrough()
        {
            foreach (string p in All)
            {
                string page = p.Split(':')[0], column = p.Split(':')[1] + "value";
                int low = Lowest(page) - 10;
                // x has value token+"1" at low and y token+"2" at low-1, so the default order
                // gives y, x and ascending by value gives x, y.
                string x = Add(page, token + "1", low), y = Add(page, token + "2", low - 1);
                string[] sorted = { x, y }, plain = { y, x };
                Func<string, string[]> first2 = sort => Rows(page, 2, 1, sort).Select(r => (string)r["id"]).ToArray();

                Assert.Equal(plain, first2(null));
                Assert.Equal(sorted, first2(column));
                // The upper-case column name sorts only on the pages that take it in any case or
                // take any identifier; the others keep the default order.
                Assert.Equal(AnyCase.Contains(p) || AnyWord.Contains(p) ? sorted : plain, first2(column.ToUpperInvariant()));
                // y, x on every page: the default order puts y first, and so would a descending
                // sort on value.
                Assert.Equal(plain, first2(column + " desc"));
                // The grid's field name sorts on the pages that take it or any identifier.
                Assert.Equal(FieldToo.Contains(p) || AnyWord.Contains(p) ? sorted : plain, first2("value"));
            }
        }
    }
}
