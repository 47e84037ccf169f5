using System;
using System.Globalization;

namespace Due.Utils
{
    public static class Due_DateUtils
    {
        private static readonly object _uniqueDateLock = new object();
        private static DateTime _lastUniqueDate = DateTime.MinValue;

        /// <summary>
        /// The current time to the millisecond, later than every value returned before in this
        /// process: two calls within the same millisecond give times one millisecond apart, so
        /// their GetCompactReverseDateTime codes differ.
        /// </summary>
        public static DateTime GetUniqueDate()
        {
            lock (_uniqueDateLock)
            {
                DateTime now = DateTime.Now;
                now = new DateTime(now.Ticks - (now.Ticks % TimeSpan.TicksPerMillisecond), now.Kind);
                if (now <= _lastUniqueDate)
                    now = _lastUniqueDate.AddMilliseconds(1);
                _lastUniqueDate = now;
                return now;
            }
        }

        /// <summary>The date as "yyyyMMdd" (e.g. 20261213).</summary>
        public static string GetCompactReverseDate(DateTime date)
        {
            return date.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }

        /// <summary>The date and time as "yyyyMMddHHmmssfff" (e.g. 20261213231501250).</summary>
        public static string GetCompactReverseDateTime(DateTime dateTime)
        {
            return dateTime.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture);
        }

        /// <summary>The date (no time) in the short format of the current culture.</summary>
        public static string GetShortDate(DateTime date)
        {
            return date.ToString("d", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The text read as a date in the current culture (then the invariant one), or
        /// <paramref name="defaultValue"/> when it is blank or not a date.
        /// </summary>
        public static DateTime GetDateTime(string text, DateTime defaultValue)
        {
            if (string.IsNullOrWhiteSpace(text))
                return defaultValue;

            DateTime result;
            if (DateTime.TryParse(text.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out result)
                || DateTime.TryParse(text.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;
            return defaultValue;
        }
    }
}
