using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace FenreTix.Classes.Utils
{
    /// <summary>
    /// Small helpers for strings, CSV lists, safe casts and unique time stamps.
    /// </summary>
    public class MITEBEX_Utils
    {
        /// <summary>The culture that localized texts fall back to.</summary>
        public const string DEFAULT_CULTURE_NAME = "en-US";

        /// <summary>The key under which a culture name travels in parameter tables.</summary>
        public const string CULTURE_NAME_KEY = "cultureName";

        private static readonly object _uniqueDateTimeLock = new object();
        private static DateTime _lastUniqueDateTime = DateTime.MinValue;

        #region Strings
        /// <summary>True when the string holds something other than white space.</summary>
        public static bool HasReadableContent(string s)
        {
            return !string.IsNullOrEmpty(s) && s.Trim().Length > 0;
        }

        /// <summary>The object's text, or an empty string for null.</summary>
        public static string SafeCastToString(object o)
        {
            return SafeCastToString(o, string.Empty);
        }

        /// <summary>The object's text, or <paramref name="defaultValue"/> for null.</summary>
        public static string SafeCastToString(object o, string defaultValue)
        {
            if (o == null || o is DBNull)
                return defaultValue;
            return Convert.ToString(o, CultureInfo.InvariantCulture);
        }

        /// <summary>The whole text content of a stream (UTF-8 unless a byte order mark says otherwise), or an empty string for null.</summary>
        public static string SafeCastToString(Stream s)
        {
            if (s == null)
                return string.Empty;
            if (s.CanSeek)
                s.Position = 0;
            using (StreamReader reader = new StreamReader(s, Encoding.UTF8, true, 1024, true))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// The XML of a node that holds elements (its callers parse it, e.g. a stored template),
        /// else the node's text; an empty string for null.
        /// </summary>
        public static string SafeCastToString(System.Xml.XmlNode node)
        {
            return node == null ? string.Empty : node.SelectSingleNode("*") != null ? node.OuterXml : node.InnerText;
        }

        /// <summary>The object's text, or <paramref name="defaultValue"/> when it is null or has no readable content.</summary>
        public static string SafeCastToStringIfEmptyOrNull(object o, string defaultValue)
        {
            string s = SafeCastToString(o, null);
            return HasReadableContent(s) ? s : defaultValue;
        }

        public static string GetFirstNotEmptyAndNotNullString(string first, string second)
        {
            return GetFirstNotEmptyAndNotNullString(new[] { first, second });
        }

        public static string GetFirstNotEmptyAndNotNullString(string first, string second, string third)
        {
            return GetFirstNotEmptyAndNotNullString(new[] { first, second, third });
        }

        public static string GetFirstNotEmptyAndNotNullString(string first, string second, string third, string fourth)
        {
            return GetFirstNotEmptyAndNotNullString(new[] { first, second, third, fourth });
        }

        /// <summary>The first of the strings that has readable content, or an empty string.</summary>
        public static string GetFirstNotEmptyAndNotNullString(string[] values)
        {
            if (values != null)
                foreach (string s in values)
                    if (HasReadableContent(s))
                        return s;
            return string.Empty;
        }

        /// <summary><paramref name="value"/> when <paramref name="condition"/> has readable content, else an empty string.</summary>
        public static string GetConditionalString(string condition, string value)
        {
            return HasReadableContent(condition) ? value : string.Empty;
        }

        /// <summary><paramref name="separator"/> followed by <paramref name="value"/> when the value has readable content, else an empty string.</summary>
        public static string GetConditionalConcatenation(string separator, string value)
        {
            return HasReadableContent(value) ? separator + value : string.Empty;
        }

        /// <summary>
        /// Cuts <paramref name="text"/> to at most <paramref name="maxLength"/> characters at a
        /// separator (white space when <paramref name="separators"/> is null), never below
        /// <paramref name="minLength"/>, and appends <paramref name="suffix"/> when it cut.
        /// Without a separator in range the text is cut hard when <paramref name="hardCut"/> is
        /// true, else at the first separator after the limit.
        /// </summary>
        public static string SmartTruncate(string text, char[] separators, int minLength, int maxLength, string suffix, bool hardCut)
        {
            if (text == null || text.Length <= maxLength)
                return text;
            char[] seps = separators ?? new[] { ' ', '\t', '\r', '\n' };
            int cut = text.LastIndexOfAny(seps, maxLength);
            if (cut < minLength)
            {
                if (hardCut)
                    cut = maxLength;
                else
                {
                    cut = text.IndexOfAny(seps, maxLength);
                    if (cut < 0)
                        return text;
                }
            }
            return text.Substring(0, cut).TrimEnd() + suffix;
        }

        /// <summary>Replaces the characters a file name cannot hold with '_'.</summary>
        public static string GetSafeFileName(string name)
        {
            if (name == null)
                return null;
            StringBuilder sb = new StringBuilder(name.Length);
            char[] invalid = Path.GetInvalidFileNameChars();
            foreach (char c in name)
                sb.Append(Array.IndexOf(invalid, c) >= 0 || c == ':' || c == '*' || c == '?' ? '_' : c);
            return sb.ToString();
        }
        #endregion

        #region CSV
        /// <summary>The values joined by commas.</summary>
        public static string GetCSV(IEnumerable values)
        {
            return GetStringBuilderCSV(values == null ? new object[0] : values.Cast<object>()).ToString();
        }

        /// <summary>The values joined by commas, in a string builder.</summary>
        public static StringBuilder GetStringBuilderCSV<T>(IEnumerable<T> values)
        {
            StringBuilder sb = new StringBuilder();
            if (values != null)
                foreach (T v in values)
                {
                    if (sb.Length > 0)
                        sb.Append(',');
                    sb.Append(SafeCastToString(v));
                }
            return sb;
        }

        /// <summary>The comma-separated values, trimmed, without the empty ones.</summary>
        public static string[] SplitForTrimmedContents(string csv)
        {
            if (csv == null)
                return new string[0];
            return csv.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
        }

        /// <summary>The comma-separated values, trimmed, without the empty ones.</summary>
        public static List<string> FromCSVToStringList(string csv)
        {
            return new List<string>(SplitForTrimmedContents(csv));
        }

        /// <summary>
        /// The values of <paramref name="csv"/> split by <paramref name="separators"/>, trimmed;
        /// values equal to <paramref name="ignoredValue"/> are left out. A null string gives an empty list.
        /// </summary>
        public static List<string> FromCSVToStringList(string csv, string[] separators, StringSplitOptions options, string ignoredValue)
        {
            List<string> result = new List<string>();
            if (csv == null)
                return result;
            foreach (string s in csv.Split(separators, options))
            {
                string t = s.Trim();
                if (t != ignoredValue)
                    result.Add(t);
            }
            return result;
        }

        /// <summary>All the arrays one after the other.</summary>
        public static string[] Concat(params string[][] arrays)
        {
            List<string> result = new List<string>();
            if (arrays != null)
                foreach (string[] a in arrays)
                    if (a != null)
                        result.AddRange(a);
            return result.ToArray();
        }

        /// <summary>The text of each object.</summary>
        public static string[] ObjectArrayToStringArray(object[] values)
        {
            if (values == null)
                return null;
            return values.Select(v => SafeCastToString(v, null)).ToArray();
        }
        #endregion

        #region Safe casts
        public static int SafeCastToInt32(object o, int defaultValue)
        {
            int result;
            string s = SafeCastToString(o, null);
            return s != null && int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public static long SafeCastToLong(object o, long defaultValue)
        {
            long result;
            string s = SafeCastToString(o, null);
            return s != null && long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public static bool SafeCastToBool(object o, bool defaultValue)
        {
            if (o is bool)
                return (bool)o;
            string s = SafeCastToString(o, null);
            if (s == null)
                return defaultValue;
            s = s.Trim().ToLowerInvariant();
            if (s == "true" || s == "1" || s == "yes" || s == "on")
                return true;
            if (s == "false" || s == "0" || s == "no" || s == "off")
                return false;
            return defaultValue;
        }
        #endregion

        #region Others
        /// <summary>
        /// The current time, later than any time this method returned before in this process, so
        /// that codes made from it never repeat.
        /// </summary>
        public static DateTime GetNewUniqueDateTime()
        {
            lock (_uniqueDateTimeLock)
            {
                DateTime now = DateTime.Now;
                if (now <= _lastUniqueDateTime)
                    now = _lastUniqueDateTime.AddTicks(1);
                _lastUniqueDateTime = now;
                return now;
            }
        }

        /// <summary>The UTF-8 bytes of the text in a stream positioned at its start.</summary>
        public static MemoryStream GetMemoryStream(string text)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(text ?? string.Empty));
        }
        #endregion
    }
}
