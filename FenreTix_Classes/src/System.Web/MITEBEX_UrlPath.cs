using System;

namespace System.Web
{
    /// <summary>
    /// Joins URL parts.
    /// </summary>
    public static class MITEBEX_UrlPath
    {
        /// <summary>
        /// <paramref name="baseUrl"/> and <paramref name="relativePath"/> joined by exactly one "/"
        /// (an empty relative path gives the base URL ending with "/").
        /// </summary>
        public static string SimpleCombine(this string baseUrl, string relativePath)
        {
            string left = (baseUrl ?? string.Empty).TrimEnd('/');
            string right = (relativePath ?? string.Empty).TrimStart('/');
            return left + "/" + right;
        }

        public static string SimpleCombine(Uri baseUrl, string relativePath)
        {
            return SimpleCombine(baseUrl != null ? baseUrl.ToString() : null, relativePath);
        }
    }
}
