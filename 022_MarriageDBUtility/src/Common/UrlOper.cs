using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace Marriage_Common
{
    public class UrlOper
    {
        /// <summary>Posts the form data to the url and gives back the answer's text.</summary>
        public static string PostData(string url, string data)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            byte[] body = Encoding.UTF8.GetBytes(data);
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>The scheme, host and port of the current request, and the site's path, without a closing slash.</summary>
        public static string WebRoot()
        {
            HttpRequest request = HttpContext.Current.Request;
            return (request.Url.GetLeftPart(System.UriPartial.Authority) + request.ApplicationPath).TrimEnd('/');
        }
    }
}
