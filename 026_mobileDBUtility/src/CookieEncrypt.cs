namespace mobile_Common
{
    /// <summary>The staff site's encrypted cookies, under the name the mobile BLL uses.</summary>
    public class CookieEncrypt : Marriage_Common.CookieEncrypt { }
}
