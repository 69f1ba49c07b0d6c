using System;
using System.Web;

namespace Marriage_Common
{
    /// <summary>Cookies whose values are stored encrypted by EncryptString.</summary>
    public class CookieEncrypt
    {
        /// <summary>A session cookie.</summary>
        public static void SetEncryptedCookie(string name, string value)
        {
            SetEncryptedCookie(name, value, DateTime.MinValue);
        }

        public static void SetEncryptedCookie(string name, string value, DateTime expires)
        {
            HttpCookie cookie = new HttpCookie(name, EncryptString.Encrypt(value));
            cookie.HttpOnly = true;
            if (expires != DateTime.MinValue) cookie.Expires = expires;
            HttpContext.Current.Response.Cookies.Set(cookie);
        }

        /// <summary>The decrypted value, or null when the cookie is missing, empty or not readable.</summary>
        public static string GetEncryptedCookieValue(string name)
        {
            HttpCookie cookie = HttpContext.Current.Request.Cookies[name];
            if (cookie == null || string.IsNullOrEmpty(cookie.Value)) return null;
            try
            {
                return EncryptString.Decrypt(cookie.Value);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
