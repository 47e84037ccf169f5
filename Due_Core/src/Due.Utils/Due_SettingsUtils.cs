using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using Microsoft.Win32;

namespace Due.Utils
{
    /// <summary>
    /// Reads settings from a NameValueCollection (appSettings and the like). An "absolute" setting
    /// belongs to a class: its key is the full name of the class with '_' for '.', then '_' and
    /// the simple key, e.g. "Due_SyncTool_Due_SyncToolManager_ServiceBaseUri".
    /// </summary>
    public static class Due_SettingsUtils
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_SettingsUtils));

        /// <summary>The registry key under which the suite keeps its configuration sections.</summary>
        private const string RegistryBasePath = @"Software\selvario";

        /// <summary>
        /// The key of the setting <paramref name="simpleKey"/> of the owner's class (the owner
        /// may be the Type itself). A generic class gives the name of its definition without the
        /// type arguments, so Due_X&lt;A&gt; and Due_X&lt;B&gt; share "Due_X_key".
        /// </summary>
        public static string GetAbsoluteSettingConfigKey(object owner, string simpleKey)
        {
            if (owner == null)
                throw new ArgumentNullException("owner", "Cannot build a setting key without an owner");
            Type type = owner as Type ?? owner.GetType();
            return GetTypeKey(type) + "_" + simpleKey;
        }

        private static string GetTypeKey(Type type)
        {
            if (type.IsGenericType && !type.IsGenericTypeDefinition)
                type = type.GetGenericTypeDefinition();

            string name = type.FullName ?? type.Name;
            int arity = name.IndexOf('`');
            if (arity >= 0)
                name = name.Substring(0, arity);
            return name.Replace('.', '_').Replace('+', '_');
        }

        /// <summary>
        /// The value of an absolute setting: the key of the owner's class, else the key of each of
        /// its base classes in turn, else the simple key alone; null when none is set.
        /// </summary>
        public static string GetAbsoluteSetting(NameValueCollection settings, object owner, string key)
        {
            if (settings == null || owner == null || key == null)
                return null;

            Type type = owner as Type ?? owner.GetType();
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                string value = FindValue(settings, GetTypeKey(t) + "_" + key);
                if (value != null)
                    return value;
            }
            return FindValue(settings, key);
        }

        /// <summary>GetAbsoluteSetting, with <paramref name="defaultIfNull"/> when the setting is not set.</summary>
        public static string GetAbsoluteSetting(NameValueCollection settings, object owner, string key, string defaultIfNull)
        {
            return GetAbsoluteSetting(settings, owner, key) ?? defaultIfNull;
        }

        /// <summary>GetAbsoluteSetting converted to <typeparamref name="T"/>; default(T) when not set or not convertible.</summary>
        public static T GetAbsoluteSetting<T>(NameValueCollection settings, object owner, string key)
        {
            return GetAbsoluteSetting<T>(settings, owner, key, default(T));
        }

        /// <summary>GetAbsoluteSetting converted to <typeparamref name="T"/>; <paramref name="defaultIfNull"/> when not set or not convertible.</summary>
        public static T GetAbsoluteSetting<T>(NameValueCollection settings, object owner, string key, T defaultIfNull)
        {
            return ConvertSetting(GetAbsoluteSetting(settings, owner, key), key, defaultIfNull);
        }

        /// <summary>True when the key is set (the case of the key does not matter).</summary>
        public static bool HasSetting(NameValueCollection settings, string key)
        {
            return FindKey(settings, key) != null;
        }

        /// <summary>The value under the key (any case), or null.</summary>
        public static string GetSimpleSetting(NameValueCollection settings, string key)
        {
            return FindValue(settings, key);
        }

        /// <summary>The value under the key (any case), or <paramref name="defaultIfNull"/>.</summary>
        public static string GetSimpleSetting(NameValueCollection settings, string key, string defaultIfNull)
        {
            return FindValue(settings, key) ?? defaultIfNull;
        }

        /// <summary>The value under the key converted to <typeparamref name="T"/>, or default(T).</summary>
        public static T GetSimpleSetting<T>(NameValueCollection settings, string key)
        {
            return GetSimpleSetting<T>(settings, key, default(T));
        }

        /// <summary>The value under the key converted to <typeparamref name="T"/>, or <paramref name="defaultIfNull"/>.</summary>
        public static T GetSimpleSetting<T>(NameValueCollection settings, string key, T defaultIfNull)
        {
            return ConvertSetting(FindValue(settings, key), key, defaultIfNull);
        }

        /// <summary>
        /// The value <paramref name="name"/> of the configuration section <paramref name="section"/>
        /// in the registry (HKEY_CURRENT_USER\Software\selvario\&lt;section&gt;, else the same key
        /// under HKEY_LOCAL_MACHINE), as text; null when it is not there.
        /// </summary>
        public static string GetConfigurationValueFromRegistry(string section, string name)
        {
            if (string.IsNullOrWhiteSpace(section))
                throw new ArgumentException("Cannot read the registry without a section", "section");

            string subKey = RegistryBasePath + @"\" + section;
            foreach (RegistryKey root in new[] { Registry.CurrentUser, Registry.LocalMachine })
            {
                using (RegistryKey key = root.OpenSubKey(subKey, false))
                {
                    if (key == null)
                        continue;
                    object value = key.GetValue(name);
                    if (value != null)
                        return value.ToString();
                }
            }

            if (_log.IsDebugEnabled) _log.DebugFormat("No registry value {0}\\{1}", subKey, name);
            return null;
        }

        private static string FindKey(NameValueCollection settings, string key)
        {
            if (settings == null || key == null)
                return null;
            return settings.AllKeys.FirstOrDefault(k => string.Equals(k, key, StringComparison.OrdinalIgnoreCase));
        }

        private static string FindValue(NameValueCollection settings, string key)
        {
            string found = FindKey(settings, key);
            return found == null ? null : settings[found];
        }

        private static T ConvertSetting<T>(string value, string key, T defaultIfNull)
        {
            if (value == null)
                return defaultIfNull;
            if (typeof(T) == typeof(string) || typeof(T) == typeof(object))
                return (T)(object)value;

            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            try
            {
                if (value.Trim().Length == 0 && target != typeof(string))
                    return defaultIfNull;
                if (target.IsEnum)
                    return (T)Enum.Parse(target, value.Trim(), true);
                if (target == typeof(bool))
                {
                    bool flag;
                    int number;
                    if (bool.TryParse(value.Trim(), out flag))
                        return (T)(object)flag;
                    if (int.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                        return (T)(object)(number != 0);
                    throw new FormatException("Not a boolean");
                }
                if (target == typeof(Guid))
                    return (T)(object)new Guid(value.Trim());
                if (target == typeof(TimeSpan))
                    return (T)(object)TimeSpan.Parse(value.Trim(), CultureInfo.InvariantCulture);
                if (target == typeof(Uri))
                    return (T)(object)new Uri(value.Trim(), UriKind.RelativeOrAbsolute);
                return (T)Convert.ChangeType(value.Trim(), target, CultureInfo.InvariantCulture);
            }
            catch (Exception exc) when (exc is FormatException || exc is InvalidCastException || exc is OverflowException || exc is ArgumentException)
            {
                _log.Warn(string.Format("The setting '{0}' holds '{1}', which is not a {2}: using the default", key, value, target.Name), exc);
                return defaultIfNull;
            }
        }
    }
}
