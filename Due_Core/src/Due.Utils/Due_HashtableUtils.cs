using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Due.Utils
{
    public static class Due_HashtableUtils
    {
        /// <summary>
        /// The value under <paramref name="key"/> as a <typeparamref name="T"/>, or
        /// <paramref name="defaultValue"/> when the key is missing or its value can't be converted.
        /// A switch given without a value (an empty string) reads as true.
        /// </summary>
        public static T SafeGet<T>(this Hashtable table, object key, T defaultValue)
        {
            if (table == null || key == null || !table.ContainsKey(key))
                return defaultValue;

            object value = table[key];
            if (value == null)
                return defaultValue;
            if (value is T)
                return (T)value;

            try
            {
                if (typeof(T) == typeof(bool))
                {
                    string text = value.ToString().Trim();
                    if (text.Length == 0 || text == "1")
                        return (T)(object)true;
                    if (text == "0")
                        return (T)(object)false;
                    return (T)(object)bool.Parse(text);
                }
                return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return defaultValue;
            }
            catch (InvalidCastException)
            {
                return defaultValue;
            }
            catch (OverflowException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// One "key=value" line for each entry, sorted by key (a null value reads as an empty
        /// string); an empty string for a null or empty table.
        /// </summary>
        public static string ToString(Hashtable table)
        {
            if (table == null || table.Count == 0)
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            foreach (DictionaryEntry entry in table.Cast<DictionaryEntry>().OrderBy(e => e.Key.ToString(), StringComparer.OrdinalIgnoreCase))
            {
                if (sb.Length > 0)
                    sb.Append(Environment.NewLine);
                sb.Append(entry.Key).Append('=').Append(entry.Value == null ? string.Empty : entry.Value.ToString());
            }
            return sb.ToString();
        }
    }
}
