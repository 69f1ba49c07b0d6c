using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Marriage_BLL;
using Marriage_Common;
using Marriage_Model;
using Xunit;

namespace Marriage.Tests.Site
{
    /// <summary>
    /// A browser on the site that tests/run.sh started: keeps cookies, follows no redirects, and
    /// posts forms back with their hidden fields (__VIEWSTATE, __EVENTVALIDATION). It decodes with
    /// WebUtility: under Mono, System.Web's HttpUtility swaps in the web configuration system, and
    /// the test assembly's connection strings are gone for the rest of the run.
    /// </summary>
    public class Browser
    {
        public const string Root = "http://127.0.0.1:8080";
        /// <summary>The seeded system administrator's account and employee.</summary>
        public const string AdminAccount = "6c55d675-15e1-4386-8c7a-50634e13e225";
        public const string AdminEmployee = "48d7c826-eb7f-4623-84f9-daf5ad730007";

        /// <summary>A 2x2 PNG picture for the upload forms.</summary>
        public static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAIAAAACCAIAAAD91JpzAAAAEElEQVR4nGP4z8AARAwQCgAf7gP9i18U1AAAAABJRU5ErkJggg==");

        public readonly CookieContainer Cookies = new CookieContainer();
        private readonly HttpClient client;
        public HttpResponseMessage Last;

        public Browser()
        {
            client = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, UseProxy = false, AllowAutoRedirect = false });
        }

        /// <summary>A browser carrying the staff cookies that a login of this account sets.</summary>
        public static Browser Staff(string account = AdminAccount, string employee = AdminEmployee)
        {
            Browser b = new Browser();
            b.Cookies.Add(new Uri(Root), new Cookie(SOLLAZO_Employee_Account_BLL.SystemUser, EncryptString.Encrypt(account)));
            b.Cookies.Add(new Uri(Root), new Cookie(SOLLAZO_Employee_Account_BLL.UserEmployee, EncryptString.Encrypt(employee)));
            return b;
        }

        /// <summary>
        /// A browser logged in as a new employee, named name, whose account (user name name) holds only
        /// the given rights; their ids go into employees and accounts, for the test to delete.
        /// </summary>
        public static Browser NewStaff(string name, List<string> employees, List<string> accounts, out Guid employee, params string[] rights)
        {
            SOLLAZO_Employee_Model e = new SOLLAZO_Employee_Model { e_id = Guid.NewGuid(), e_name = name, e_show = true };
            Assert.True(new SOLLAZO_Employee_BLL().Add(e));
            employees.Add(e.e_id.ToString());
            SOLLAZO_Employee_Account_Model a = new SOLLAZO_Employee_Account_Model { eaid = Guid.NewGuid(), ea_eid = e.e_id, ea_user = name, ea_pass = "x", ea_cdate = DateTime.Now };
            Assert.True(new SOLLAZO_Employee_Account_BLL().Add(a, rights.ToList()));
            accounts.Add(a.eaid.ToString());
            employee = e.e_id;
            return Staff(a.eaid.ToString(), e.e_id.ToString());
        }

        /// <summary>The repository's root folder, the one that holds start.sh.</summary>
        public static string RepoRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "start.sh"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public string Get(string path)
        {
            Last = client.GetAsync(Root + path).Result;
            return Last.Content.ReadAsStringAsync().Result;
        }

        public string Post(string path, IDictionary<string, string> form)
        {
            Last = client.PostAsync(Root + path, new FormUrlEncodedContent(form)).Result;
            return Last.Content.ReadAsStringAsync().Result;
        }

        public string Post(string path, HttpContent content)
        {
            Last = client.PostAsync(Root + path, content).Result;
            return Last.Content.ReadAsStringAsync().Result;
        }

        /// <summary>The name/value pairs of a page's input fields (text, hidden, checked boxes) and selects' selected options.</summary>
        public static Dictionary<string, string> Fields(string html)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(html, "<input[^>]*>", RegexOptions.IgnoreCase))
            {
                string name = Attr(m.Value, "name");
                string type = (Attr(m.Value, "type") ?? "text").ToLowerInvariant();
                if (name == null || type == "submit" || type == "image" || type == "button" || type == "file") continue;
                if ((type == "checkbox" || type == "radio") && !Regex.IsMatch(m.Value, "checked", RegexOptions.IgnoreCase)) continue;
                fields[name] = WebUtility.HtmlDecode(Attr(m.Value, "value") ?? (type == "checkbox" ? "on" : ""));
            }
            foreach (Match m in Regex.Matches(html, "<select[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                Match selected = Regex.Match(m.Groups[2].Value, "<option[^>]*selected[^>]*value=\"([^\"]*)\"|<option[^>]*value=\"([^\"]*)\"[^>]*selected", RegexOptions.IgnoreCase);
                Match first = Regex.Match(m.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"", RegexOptions.IgnoreCase);
                string value = selected.Success ? selected.Groups[1].Value + selected.Groups[2].Value : first.Success ? first.Groups[1].Value : "";
                fields[m.Groups[1].Value] = WebUtility.HtmlDecode(value);
            }
            foreach (Match m in Regex.Matches(html, "<textarea[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value.TrimStart('\r', '\n'));
            }
            return fields;
        }

        /// <summary>
        /// Opens the page, then posts its form back with the given fields changed, as a click on
        /// the named button would (an image button sends name.x and name.y).
        /// </summary>
        public string PostBack(string path, IDictionary<string, string> changes, string button, bool imageButton = false)
        {
            Dictionary<string, string> form = Fields(Get(path));
            foreach (KeyValuePair<string, string> c in changes) form[c.Key] = c.Value;
            if (imageButton)
            {
                form[button + ".x"] = "1";
                form[button + ".y"] = "1";
            }
            else if (button != null)
            {
                form[button] = "submit";
            }
            return Post(path, form);
        }

        private static string Attr(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : null;
        }
    }
}
