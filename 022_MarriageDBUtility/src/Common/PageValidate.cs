using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Marriage_Common
{
    /// <summary>Checks of what a user types or uploads.</summary>
    public class PageValidate
    {
        /// <summary>The picture file extensions that may be uploaded, in lower case.</summary>
        public static readonly List<string> imgAllowList = new List<string> { ".jpg", ".jpeg", ".gif", ".png", ".bmp" };

        /// <summary>The text trimmed, without markup tags, cut to maxLength characters.</summary>
        public static string InputText(string text, int maxLength)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            text = Regex.Replace(text.Trim(), "<[^>]*>", string.Empty);
            return text.Length > maxLength ? text.Substring(0, maxLength) : text;
        }
    }
}
