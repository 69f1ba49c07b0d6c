/*
 * Helpers for the license client: posting a request and reading back text, collecting the local
 * MAC and IP, deriving a key code from an MD5 digest, and light input checks. RequestPost reports
 * any failure by returning "Err0" instead of throwing, so callers test that string alongside the
 * server's own error codes. GetMAC returns "MAC|IP", which callers split on '|' and feed the MAC
 * part to GetMacCodeForKey.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net;
using System.Management;
using System.Web.Security;

namespace Galsalor
{
    public class ClientFunction
    {

        ///以POST数据格式从指定的URL中获取信息
        public String RequestPost(string PostData, string url, bool isProxy)
        {
            string strResult = "";
            try
            {
                // The body is always one form field named s, URL-encoded then UTF-8 encoded;
                // callers put their real parameters in the url query string.
                Byte[] postData = System.Text.Encoding.UTF8.GetBytes("s=" + System.Web.HttpUtility.UrlEncode(PostData));
                System.Net.WebClient webClient = new System.Net.WebClient();
                webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                webClient.Headers.Add("ContentLength", PostData.Length.ToString());

                if (isProxy)
                {
                    webClient.Proxy = WebRequest.GetSystemWebProxy();
                }

                // UploadData blocks until the reply arrives; transport or HTTP errors throw and
                // end in the catch below.
                Byte[] responseData = webClient.UploadData(url, "POST", postData);
                strResult = System.Text.Encoding.UTF8.GetString(responseData);
                postData = null;
                responseData = null;

                webClient.Dispose();
            }
            catch (Exception)
            {
                strResult = "Err0";
                return strResult;
            }
            // Trimming strips surrounding whitespace and newlines so the reply can be matched
            // exactly against the Err codes or parsed as a date.
            return strResult.Trim();
        }

        //读取Mac
        public string GetMAC()
        {
            string strMAC = "";
            string strIP = "";
            ManagementClass MC = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection MOC = MC.GetInstances();
            foreach (ManagementObject MOI in MOC)
            {
                // Only IP-enabled adapters count; their MACs are appended back to back with no
                // separator, while strIP keeps only the first address of the last matching
                // adapter. With no matching adapter the result is just "|".
                if ((bool)MOI["IPEnabled"] == true)
                {
                    strMAC += MOI["MACAddress"].ToString();
                    string[] ipAddress = (string[])(MOI["IPAddress"]);
                    if (ipAddress.Length > 0)
                    {
                        strIP = ipAddress[0];
                    }
                }
            }
            string str = strMAC + "|" + strIP;
            return str;
        }

        /// <summary>
        /// 获取MAC对应的授权码
        /// </summary>
        public string GetMacCodeForKey(string InSysType, string str)
        {
            // Example: SysType "X" and MAC "M" hash "XM"; the 16-character uppercase digest is
            // then prefixed with "X" again, giving "X" plus 16 hex characters.
            str = InSysType + str;
            str = md5(str, 16).ToUpper();

            string Encrypt_str = InSysType + str;
            return Encrypt_str;
        }

        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="code">16或32</param>
        public string md5(string str, int code)
        {
            if (code == 16) //16位MD5加密
            {
                // The 32-character hex digest is lowercased and characters 8 to 23 (the middle 16)
                // are kept; any code other than 16 falls through to the full 32.
                return System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower().Substring(8, 16);
            }

            //32位MD5加密
            return System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower();
        }

        #region 字符过滤

        /// <summary>
        /// 处理sql的特殊字符
        /// </summary>
        public string InitString(string str)
        {
            // Quotes are removed, and null or empty becomes "", so callers never get null back.
            if (!string.IsNullOrEmpty(str))
            {
                str = str.Replace("'", "");
                str = str.Replace("\"", "");
            }
            else
            {
                str = "";
            }
            return str;
        }

        public bool IsNumeric(string str)
        {
            // Only the characters '0' to '9' pass; "12a" fails at 'a', "-5" fails at '-', and
            // empty or null fails.
            if (str == null || str == "")
                return false;
            char[] cs = new char[str.Length];
            cs = str.ToCharArray();
            for (int i = 0; i < cs.Length; i++)
            {
                if (cs[i] < 48 || cs[i] > 57)
                    return false;
            }
            return true;
        }

        #endregion
    }
}
