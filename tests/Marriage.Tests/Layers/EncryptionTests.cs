/*
 * Checks that the string cipher round-trips text under its default key and under passKey. Also
 * checks that the site accepts a staff cookie only when its value was written by that cipher.
 */
using System;
using Marriage_Common;
using Xunit;

namespace Marriage.Tests.Layers
{
    public class EncryptionTests
    {
        [Fact]
        public void EncryptStringRoundTripsWithEachKey()
        {
            // Mixed ASCII and Chinese text checks that multi-byte characters survive the round
            // trip.
            string text = "admin888 管理员";
            string withDefault = EncryptString.Encrypt(text);
            string withPassKey = EncryptString.Encrypt(text, EncryptString.passKey);
            Assert.NotEqual(text, withDefault);
            Assert.NotEqual(withDefault, withPassKey);
            // Encrypting the same text twice with passKey gives equal output, so the ciphertext is
            // fixed for a key.
            Assert.Equal(withPassKey, EncryptString.Encrypt(text, EncryptString.passKey));
            Assert.Equal(text, EncryptString.Decrypt(withDefault));
            Assert.Equal(text, EncryptString.Decrypt(withPassKey, EncryptString.passKey));
            // Decrypting passKey output with the default key throws rather than returning other
            // text.
            Assert.ThrowsAny<Exception>(() => EncryptString.Decrypt(withPassKey));
        }

        [Fact]
        public void SiteReadsOnlyCookiesThatCookieEncryptWrote()
        {
            const string page = "/marriage/admin/SystemNnote/SOLLAZO_SystemNote.aspx";
            Assert.Contains("系统提醒", Site.Browser.Staff().Get(page));

            Site.Browser forged = new Site.Browser();
            // The forged cookie holds the raw account id instead of its encrypted form, so the
            // page sends the top frame to the login page.
            forged.Cookies.Add(new Uri(Site.Browser.Root), new System.Net.Cookie(Marriage_BLL.SOLLAZO_Employee_Account_BLL.SystemUser, Site.Browser.AdminAccount));
            Assert.Contains("top.location.href='/marriage/login/Login.aspx'", forged.Get(page));
        }
    }
}
