using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Due.Utils
{
    public static class Due_StringUtils
    {
        /// <summary>Title of the messages that tell an operation went well.</summary>
        public const string OK = "OK";

        /// <summary>Casing changes that TransformCasing can apply.</summary>
        public enum Due_StringCasingTransform
        {
            /// <summary>"mia azienda" gives "Mia Azienda".</summary>
            UpperFirstLetterOfEachWordCasingTransform
        }

        /// <summary>True when the text holds something other than white space.</summary>
        public static bool HasContent(this string text)
        {
            return !string.IsNullOrWhiteSpace(text);
        }

        /// <summary>True when the value is set and its text holds something other than white space.</summary>
        public static bool HasContent(object value)
        {
            return HasContent(ToString(value, null));
        }

        /// <summary>
        /// The exception described in full: type and message of it and of each inner exception,
        /// then its stack trace.
        /// </summary>
        public static string GetExtendedDescription(this Exception exception)
        {
            if (exception == null)
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                if (current != exception)
                    sb.AppendLine("---> ");
                sb.Append(current.GetType().FullName).Append(": ").AppendLine(current.Message);
            }
            sb.Append(exception.StackTrace);
            return sb.ToString();
        }

        /// <summary>The text of the value, or <paramref name="defaultValue"/> when it is null or DBNull.</summary>
        public static string ToString(this object value, string defaultValue)
        {
            if (value == null || value is DBNull)
                return defaultValue;

            return value.ToString() ?? defaultValue;
        }

        /// <summary>The text of the value, or null when it is null or DBNull.</summary>
        public static string ToString(object value)
        {
            return ToString(value, null);
        }

        /// <summary>
        /// As ToString(value, defaultValue), cut to at most <paramref name="maxLength"/> characters.
        /// </summary>
        public static string ToString(object value, string defaultValue, int maxLength)
        {
            string result = ToString(value, defaultValue);
            if (result != null && maxLength >= 0 && result.Length > maxLength)
                result = result.Substring(0, maxLength);
            return result;
        }

        /// <summary>
        /// As ToString(value, defaultValue, maxLength), padded on the right with
        /// <paramref name="fillChar"/> to at least <paramref name="minLength"/> characters.
        /// </summary>
        public static string ToString(this object value, string defaultValue, int maxLength, int minLength, char fillChar)
        {
            string result = ToString(value, defaultValue, maxLength);
            if (result != null && result.Length < minLength)
                result = result.PadRight(minLength, fillChar);
            return result;
        }

        /// <summary>
        /// The items joined by <paramref name="separator"/> (null items as empty strings); with
        /// <paramref name="skipEmptyItems"/> the null and blank items are left out. Due_CollectionUtils.ToListFromCsv
        /// reads the result back.
        /// </summary>
        public static StringBuilder ToCsv<T>(this T[] items, string separator = ";", bool skipEmptyItems = false)
        {
            StringBuilder sb = new StringBuilder();
            if (items == null)
                return sb;

            bool first = true;
            foreach (T item in items)
            {
                string text = ToString(item, string.Empty);
                if (skipEmptyItems && !HasContent(text))
                    continue;

                if (!first)
                    sb.Append(separator);
                sb.Append(text);
                first = false;
            }
            return sb;
        }

        /// <summary>
        /// Splits a camel-cased name into words: "MissingCategoryImage" gives "Missing Category Image",
        /// "IDArticolo" gives "ID Articolo". The casing of the letters is kept.
        /// </summary>
        public static string FromCamelCasingToPhrase(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            StringBuilder sb = new StringBuilder(text.Length + 8);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (i > 0 && char.IsUpper(c))
                {
                    char previous = text[i - 1];
                    bool nextIsLower = i + 1 < text.Length && char.IsLower(text[i + 1]);
                    if (char.IsLower(previous) || char.IsDigit(previous) || (char.IsUpper(previous) && nextIsLower))
                        sb.Append(' ');
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The value as a Guid (a Guid, its text or its 16 bytes), or <paramref name="defaultValue"/>
        /// when it is null or can't be converted.
        /// </summary>
        public static Guid? ToGuid(object value, Guid? defaultValue)
        {
            if (value == null || value is DBNull)
                return defaultValue;
            if (value is Guid)
                return (Guid)value;

            byte[] bytes = value as byte[];
            if (bytes != null)
                return bytes.Length == 16 ? new Guid(bytes) : defaultValue;

            Guid result;
            if (Guid.TryParse(value.ToString(), out result))
                return result;
            return defaultValue;
        }

        /// <summary>The text with the given casing change applied (null stays null).</summary>
        public static string TransformCasing(string text, Due_StringCasingTransform transform)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            switch (transform)
            {
                case Due_StringCasingTransform.UpperFirstLetterOfEachWordCasingTransform:
                    return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.ToLower(CultureInfo.CurrentCulture));
                default:
                    throw new ArgumentOutOfRangeException("transform", transform, "Unknown casing transform");
            }
        }
    }
}
