using System;
using System.Collections.Generic;
using System.Globalization;

namespace Due.Utils
{
    public static class Due_CollectionUtils
    {
        /// <summary>
        /// The items of a separated list ("a; b;c"), trimmed and converted to
        /// <typeparamref name="T"/> (enums by name or number, ignoring case; other types in the
        /// invariant culture). Blank items are skipped, so a null or blank text gives an empty
        /// array. An item that can't be converted throws a FormatException naming it.
        /// </summary>
        public static T[] ToListFromCsv<T>(this string csv, string separator = ";")
        {
            List<T> result = new List<T>();
            if (string.IsNullOrWhiteSpace(csv))
                return result.ToArray();
            if (string.IsNullOrEmpty(separator))
                separator = ";";

            foreach (string rawItem in csv.Split(new[] { separator }, StringSplitOptions.None))
            {
                string item = rawItem.Trim();
                if (item.Length == 0)
                    continue;

                try
                {
                    if (typeof(T).IsEnum)
                        result.Add((T)Enum.Parse(typeof(T), item, true));
                    else
                        result.Add((T)Convert.ChangeType(item, typeof(T), CultureInfo.InvariantCulture));
                }
                catch (Exception exc) when (exc is ArgumentException || exc is InvalidCastException || exc is OverflowException || exc is FormatException)
                {
                    throw new FormatException(string.Format("Cannot read '{0}' as a {1} in the list '{2}'", item, typeof(T).Name, csv), exc);
                }
            }
            return result.ToArray();
        }

        /// <summary>True when the sequence is set and holds at least one item.</summary>
        public static bool HasElements<T>(this IEnumerable<T> items)
        {
            if (items == null)
                return false;
            using (IEnumerator<T> enumerator = items.GetEnumerator())
                return enumerator.MoveNext();
        }
    }
}
