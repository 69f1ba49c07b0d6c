/*
 * Serves a captcha PNG. Four characters are picked with a cryptographic generator from a
 * 27-character set and drawn on an 80×20 bitmap over two random lines, each character in a
 * randomly chosen font. The image goes out with no-cache headers, and the code text is stored in
 * Session["CheckCode"], where the login page compares and clears it.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;

public partial class VIP_login_validCode : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string strValidCode = string.Empty;
        Color[] arColor = { Color.Blue };
        string[] arFont = { "Times New Roman", "MS Mincho", "Book Antiqua", "Gungsuh", "PMingLiU" ,"Impact"};

        char[] arCharArray = new char[] {'2','3','4','5','6','8','9',
            'A','B','C','D','E','F','G','H','J','K','L','M','N','P','R','S','T','W','X','Y'};
        // System.Random drives only the decoration (lines, fonts, colours); the code characters
        // themselves come from the secure generator.
        Random objRandom = new Random();

        using (RandomNumberGenerator objSecureRandom = RandomNumberGenerator.Create())
        {
            for (int i = 0; i < 4; i++)
            {
                strValidCode += arCharArray[NextSecure(objSecureRandom, arCharArray.Length)];
            }
        }
        System.Drawing.Bitmap objBitmap = new System.Drawing.Bitmap(80, 20);
        Graphics objGraphics = Graphics.FromImage(objBitmap);
        objGraphics.Clear(System.Drawing.Color.FromArgb(226, 226, 226));
        for (int a = 0; a < 2; a++)
        {
            // Endpoints range up to 99 by 39 while the bitmap is 80 by 20, so parts of a line can
            // fall outside it and are clipped.
            int x1 = objRandom.Next(100);
            int y1 = objRandom.Next(40);
            int x2 = objRandom.Next(100);
            int y2 = objRandom.Next(40);
            Color color = arColor[(objRandom.Next(arColor.Length))];
            objGraphics.DrawLine(new Pen(color), x1, y1, x2, y2);
        }
        for (int n = 0; n < strValidCode.Length; n++)
        {
            string strFont = arFont[(objRandom.Next(arFont.Length))];
            Font objFont = new Font(strFont, 11);
            Color color = arColor[(objRandom.Next(arColor.Length))];
            // Characters sit 15 pixels apart, at x = 8, 23, 38 and 53, each 3 pixels from the top.
            objGraphics.DrawString(strValidCode[n].ToString(), objFont, new SolidBrush(color), n * 15 + 8, 3);
        }

        Response.Buffer = true;
        // These headers ask browsers and proxies not to cache, so each request shows a fresh image
        // matching the session.
        Response.ExpiresAbsolute = System.DateTime.Now.AddMilliseconds(0);
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        Response.AppendHeader("Pragma", "No-Cache");
        MemoryStream objStream = new MemoryStream();
        try
        {
            objBitmap.Save(objStream, System.Drawing.Imaging.ImageFormat.Png);
            Response.ClearContent();
            Response.ContentType = "image/Png";
            Response.BinaryWrite(objStream.ToArray());
        }
        finally
        {
            objBitmap.Dispose();
            objGraphics.Dispose();
        }
        // Each request overwrites the previous code, so only the most recently loaded image is
        // valid.
        Session["CheckCode"] = strValidCode;
    }

    private static int NextSecure(RandomNumberGenerator rng, int max)
    {
        byte[] bytes = new byte[4];
        rng.GetBytes(bytes);
        // Four random bytes are read as an unsigned 32-bit value and reduced modulo max; with max
        // 27, a value of 100 gives 100 % 27 = 19, which selects 'N'.
        return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)max);
    }
}
