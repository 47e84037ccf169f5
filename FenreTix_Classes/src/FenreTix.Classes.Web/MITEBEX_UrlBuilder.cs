using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Web
{
    /// <summary>
    /// A URL whose query values are read and set by name.
    /// </summary>
    public class MITEBEX_UrlBuilder
    {
        private readonly UriBuilder _builder;
        private readonly NameValueCollection _query;

        public MITEBEX_UrlBuilder(Uri uri)
        {
            if (uri == null)
                throw new MITEBEX_ArgumentNullException(1620, "uri", "Cannot build a URL from a null URI");
            _builder = new UriBuilder(uri);
            _query = HttpUtility.ParseQueryString(_builder.Query.TrimStart('?'));
        }

        public MITEBEX_UrlBuilder(string url)
            : this(new Uri(url, UriKind.Absolute))
        {
        }

        /// <summary>The URL of <paramref name="path"/> (an application relative path, "~/" allowed) under <paramref name="baseUri"/>.</summary>
        public MITEBEX_UrlBuilder(Uri baseUri, string path)
            : this(new Uri(new Uri(System.Web.MITEBEX_UrlPath.SimpleCombine(baseUri, string.Empty)), (path ?? string.Empty).TrimStart('~', '/')))
        {
        }

        /// <summary>The query value of <paramref name="key"/> (null when absent); setting it replaces it.</summary>
        public string this[string key]
        {
            get { return _query[key]; }
            set { _query[key] = value; }
        }

        /// <summary>The URL with the current query values.</summary>
        public Uri Uri
        {
            get
            {
                _builder.Query = string.Join("&", _query.AllKeys.Where(k => k != null)
                    .Select(k => HttpUtility.UrlEncode(k) + "=" + HttpUtility.UrlEncode(_query[k])));
                return _builder.Uri;
            }
        }

        /// <summary>The name of the page (the last segment of the path).</summary>
        public string PageName
        {
            get { return Path.GetFileName(Uri.UnescapeDataString(_builder.Path)); }
        }

        public override string ToString()
        {
            return Uri.ToString();
        }
    }
}
