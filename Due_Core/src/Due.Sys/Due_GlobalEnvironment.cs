using System;
using System.Collections.Generic;

namespace Due.Sys
{
    /// <summary>
    /// Objects the whole application shares by name (e.g. "MainWindow", set by the application
    /// when it shows its main window).
    /// </summary>
    public static class Due_GlobalEnvironment
    {
        private static readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The object shared under the name, null when there is none.
        /// </summary>
        public static object Get(string key)
        {
            lock (_values)
            {
                object value;
                return _values.TryGetValue(key, out value) ? value : null;
            }
        }

        /// <summary>
        /// Shares an object under the name (null removes it).
        /// </summary>
        public static void Set(string key, object value)
        {
            lock (_values)
            {
                if (value == null)
                    _values.Remove(key);
                else
                    _values[key] = value;
            }
        }
    }
}
