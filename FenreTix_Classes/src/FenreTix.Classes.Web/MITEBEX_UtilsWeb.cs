using System;
using System.Net;
using System.Text;

namespace FenreTix.Classes.Web
{
    /// <summary>
    /// Helpers on URLs and web requests.
    /// </summary>
    public static class MITEBEX_UtilsWeb
    {
        /// <summary>
        /// The URL ready for one more query parameter to be appended: "?" is added when it has no
        /// query yet, "&amp;" when its query does not already end with "?" or "&amp;".
        /// </summary>
        public static string addTokenizersToURL(string url)
        {
            if (string.IsNullOrEmpty(url))
                return "?";
            if (url.IndexOf('?') < 0)
                return url + "?";
            if (url.EndsWith("?") || url.EndsWith("&"))
                return url;
            return url + "&";
        }

        /// <summary>The content the URI answers with, as text.</summary>
        public static string GetUriContent(Uri uri)
        {
            if (uri == null)
                throw new ArgumentNullException("uri");
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(uri);
            }
        }
    }
}
