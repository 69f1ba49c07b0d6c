using System.Web;
using System.Web.UI;

namespace Marriage_Common
{
    /// <summary>Scripts and alerts sent to the browser from a page.</summary>
    public class MessageBox
    {
        /// <summary>An alert shown when the page has loaded.</summary>
        public static void Show(Page page, string message)
        {
            WriterScript(page, string.Format("alert('{0}');", HttpUtility.JavaScriptStringEncode(message)));
        }

        /// <summary>
        /// A script written into the answer at once, ahead of the page; it runs when the page (and
        /// the scripts it loads) has loaded.
        /// </summary>
        public static void ResponseScript(Page page, string script)
        {
            page.Response.Write(string.Format("<script type=\"text/javascript\">window.addEventListener('load', function () {{ {0} }});</script>", script));
        }

        /// <summary>A script run when the page has loaded; it ends with its own ";", since the page joins its scripts into one.</summary>
        public static void WriterScript(Page page, string script)
        {
            page.ClientScript.RegisterStartupScript(page.GetType(), "script" + script.GetHashCode(), script + ";", true);
        }
    }
}
