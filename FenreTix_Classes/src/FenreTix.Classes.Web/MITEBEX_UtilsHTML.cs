using System.Text.RegularExpressions;

namespace FenreTix.Classes.Web
{
    /// <summary>
    /// Helpers on HTML text.
    /// </summary>
    public static class MITEBEX_UtilsHTML
    {
        private static readonly Regex _tagRegex = new Regex(@"<[^>]*>", RegexOptions.Compiled | RegexOptions.Singleline);
        private static readonly Regex _imageTagRegex = new Regex(@"<img\b[^>]*>", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);

        /// <summary>
        /// The text without its HTML tags; with <paramref name="replaceTagsWithSpaces"/> each tag
        /// becomes a space (so words on both sides stay apart), else it is removed. Null gives null.
        /// </summary>
        public static string StripHtml(string html, bool replaceTagsWithSpaces)
        {
            if (html == null)
                return null;
            return _tagRegex.Replace(html, replaceTagsWithSpaces ? " " : string.Empty);
        }

        /// <summary>The HTML with each img tag replaced by <paramref name="replacement"/>. Null gives null.</summary>
        public static string StripHtmlImages(string html, string replacement)
        {
            if (html == null)
                return null;
            return _imageTagRegex.Replace(html, replacement ?? string.Empty);
        }
    }
}
