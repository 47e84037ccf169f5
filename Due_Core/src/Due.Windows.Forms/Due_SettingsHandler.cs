using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Reflection;
using System.Xml;
using log4net;

namespace Due.Windows.Forms
{
    /// <summary>
    /// Keeps the application settings that the managers read and write (through
    /// Due_ConfigurationManager) in one name/value collection. The collection is loaded from the
    /// application's settings (Initialize): each settings property by its name, plus every entry
    /// of the settings property that is a bag of named values (the DynamicSettings property bag,
    /// where the managers' own keys live). SaveFromManagersAndReload writes the collection back, saves the
    /// settings and loads them again. Before Initialize the collection is a copy of the
    /// configuration file's appSettings.
    /// </summary>
    public static class Due_SettingsHandler
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_SettingsHandler));

        private static readonly object _sync = new object();
        private static readonly string[] _defaultSkippedKeys = new string[0];

        private static ApplicationSettingsBase _applicationSettings;
        private static NameValueCollection _settings;

        /// <summary>
        /// The outcome of a settings import.
        /// </summary>
        public sealed class Due_SettingsImportResult
        {
            /// <summary>Entries set in the application settings.</summary>
            public int Loaded { get; internal set; }

            /// <summary>Entries that could not be set.</summary>
            public int Discarded { get; internal set; }

            /// <summary>Entries left out because they are in the exclusion list.</summary>
            public int Skipped { get; internal set; }

            /// <summary>Entries found in the file.</summary>
            public int Total { get; internal set; }
        }

        /// <summary>
        /// How many keys the default exclusion list of <see cref="LoadSettingsFromFile"/> holds.
        /// </summary>
        public static int DefaultSkippedKeysCount
        {
            get { return _defaultSkippedKeys.Length; }
        }

        /// <summary>
        /// The settings collection the managers use.
        /// </summary>
        internal static NameValueCollection Settings
        {
            get
            {
                lock (_sync)
                {
                    if (_settings == null)
                    {
                        _log.Info("Settings handler not initialized: using the configuration appSettings");
                        _settings = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
                        _settings.Add(ConfigurationManager.AppSettings);
                    }
                    return _settings;
                }
            }
        }

        /// <summary>
        /// Binds the handler to the application's settings and loads them.
        /// </summary>
        public static void Initialize(ApplicationSettingsBase applicationSettings)
        {
            if (applicationSettings == null)
                throw new ArgumentNullException("applicationSettings", "Cannot initialize the settings handler without settings");

            lock (_sync)
            {
                _applicationSettings = applicationSettings;
                _settings = ReadSettings(applicationSettings);
            }
            _log.InfoFormat("Settings handler initialized with {0} settings from '{1}'", _settings.Count, applicationSettings.GetType().FullName);
        }

        /// <summary>
        /// Writes the settings set by the managers into the application settings, saves them
        /// and loads them again.
        /// </summary>
        public static void SaveFromManagersAndReload()
        {
            lock (_sync)
            {
                if (_applicationSettings == null)
                    throw new InvalidOperationException("Cannot save the settings: the settings handler was not initialized");

                foreach (string key in _settings.AllKeys)
                {
                    if (key == null)
                        continue;
                    if (!TrySetValue(_applicationSettings, key, _settings[key]))
                        _log.WarnFormat("Setting '{0}' could not be saved", key);
                }

                _applicationSettings.Save();
                _applicationSettings.Reload();
                _settings = ReadSettings(_applicationSettings);
            }
            _log.Info("Settings saved and reloaded");
        }

        /// <summary>
        /// Imports into the application settings the settings of a configuration file (the
        /// &lt;setting name="..."&gt;&lt;value&gt; entries of its settings sections and the
        /// &lt;add key="..." value="..."/&gt; entries of its appSettings), leaving out the keys in
        /// <paramref name="skippedKeys"/> (null: the default exclusion list).
        /// </summary>
        /// <param name="fileName">The configuration file.</param>
        /// <param name="save">True to save the application settings after the import.</param>
        /// <param name="skippedKeys">Keys not to import; null for the default list.</param>
        public static Due_SettingsImportResult LoadSettingsFromFile(string fileName, bool save, IEnumerable<string> skippedKeys)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException("fileName");

            HashSet<string> skipped = new HashSet<string>(skippedKeys ?? _defaultSkippedKeys, StringComparer.OrdinalIgnoreCase);
            List<KeyValuePair<string, string>> entries = ReadConfigurationFileEntries(fileName);
            Due_SettingsImportResult result = new Due_SettingsImportResult();
            result.Total = entries.Count;

            lock (_sync)
            {
                if (_applicationSettings == null)
                    throw new InvalidOperationException("Cannot import settings: the settings handler was not initialized");

                foreach (KeyValuePair<string, string> entry in entries)
                {
                    if (skipped.Contains(entry.Key))
                    {
                        result.Skipped++;
                        continue;
                    }
                    if (TrySetValue(_applicationSettings, entry.Key, entry.Value))
                    {
                        result.Loaded++;
                    }
                    else
                    {
                        _log.WarnFormat("Imported setting '{0}' discarded", entry.Key);
                        result.Discarded++;
                    }
                }

                if (save)
                {
                    _applicationSettings.Save();
                    _applicationSettings.Reload();
                }
                _settings = ReadSettings(_applicationSettings);
            }

            _log.InfoFormat("Settings imported from '{0}': {1} loaded, {2} discarded, {3} skipped, {4} total", fileName, result.Loaded, result.Discarded, result.Skipped, result.Total);
            return result;
        }

        #region Helpers

        /// <summary>
        /// Every settings property as text, then the entries of the dictionary properties.
        /// </summary>
        private static NameValueCollection ReadSettings(ApplicationSettingsBase applicationSettings)
        {
            NameValueCollection result = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
            List<object> bags = new List<object>();

            foreach (SettingsProperty property in applicationSettings.Properties)
            {
                object value;
                try
                {
                    value = applicationSettings[property.Name];
                }
                catch (Exception ex)
                {
                    _log.Warn("Cannot read setting '" + property.Name + "'", ex);
                    continue;
                }

                if (IsBagType(property.PropertyType))
                {
                    if (value != null)
                        bags.Add(value);
                    continue;
                }

                string text;
                if (TryConvertToString(value, out text))
                    result[property.Name] = text;
            }

            foreach (object bag in bags)
            {
                foreach (KeyValuePair<string, object> entry in ReadBag(bag))
                {
                    string text;
                    if (entry.Key != null && result[entry.Key] == null && TryConvertToString(entry.Value, out text))
                        result[entry.Key] = text;
                }
            }

            return result;
        }

        /// <summary>
        /// Sets a setting: the settings property of that name, else an entry of the dynamic
        /// settings bag. False when neither can take it.
        /// </summary>
        private static bool TrySetValue(ApplicationSettingsBase applicationSettings, string key, string text)
        {
            SettingsProperty property = FindProperty(applicationSettings, key);
            if (property != null)
            {
                if (IsBagType(property.PropertyType))
                    return false;

                try
                {
                    string currentText;
                    if (TryConvertToString(applicationSettings[property.Name], out currentText) && currentText == text)
                        return true;

                    object value = property.PropertyType == typeof(string)
                        ? text
                        : TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(text);
                    applicationSettings[property.Name] = value;
                    return true;
                }
                catch (Exception ex)
                {
                    _log.Warn("Cannot convert the value of setting '" + key + "'", ex);
                    return false;
                }
            }

            string bagName;
            object bag = GetDynamicSettingsBag(applicationSettings, out bagName);
            if (bag == null)
                return false;
            WriteBag(bag, key, text);
            // Set again so that the bag counts as changed and is saved.
            applicationSettings[bagName] = bag;
            return true;
        }

        private static SettingsProperty FindProperty(ApplicationSettingsBase applicationSettings, string key)
        {
            foreach (SettingsProperty property in applicationSettings.Properties)
            {
                if (string.Equals(property.Name, key, StringComparison.OrdinalIgnoreCase))
                    return property;
            }
            return null;
        }

        /// <summary>
        /// The first settings property that is a bag of named values (a dictionary, or a type
        /// with a string indexer that enumerates its key/value pairs), created when still null;
        /// null when there is none or it cannot be read.
        /// </summary>
        private static object GetDynamicSettingsBag(ApplicationSettingsBase applicationSettings, out string bagName)
        {
            bagName = null;
            foreach (SettingsProperty property in applicationSettings.Properties)
            {
                if (!IsBagType(property.PropertyType))
                    continue;

                try
                {
                    object bag = applicationSettings[property.Name];
                    if (bag == null && !property.PropertyType.IsAbstract && !property.PropertyType.IsInterface)
                    {
                        bag = Activator.CreateInstance(property.PropertyType);
                        applicationSettings[property.Name] = bag;
                    }
                    bagName = property.Name;
                    return bag;
                }
                catch (Exception ex)
                {
                    _log.Warn("Cannot read the dynamic settings '" + property.Name + "'", ex);
                    return null;
                }
            }
            return null;
        }

        private static bool IsBagType(Type type)
        {
            if (typeof(IDictionary).IsAssignableFrom(type))
                return true;
            return GetStringIndexer(type) != null && typeof(IEnumerable).IsAssignableFrom(type);
        }

        private static PropertyInfo GetStringIndexer(Type type)
        {
            foreach (PropertyInfo property in type.GetProperties())
            {
                ParameterInfo[] parameters = property.GetIndexParameters();
                if (parameters.Length == 1 && parameters[0].ParameterType == typeof(string) && property.CanWrite && property.PropertyType == typeof(string))
                    return property;
            }
            return null;
        }

        private static IEnumerable<KeyValuePair<string, object>> ReadBag(object bag)
        {
            IDictionary dictionary = bag as IDictionary;
            if (dictionary != null)
            {
                foreach (DictionaryEntry entry in dictionary)
                    yield return new KeyValuePair<string, object>(entry.Key == null ? null : entry.Key.ToString(), entry.Value);
                yield break;
            }

            foreach (object item in (IEnumerable)bag)
            {
                KeyValuePair<string, string>? pair = item as KeyValuePair<string, string>?;
                if (pair.HasValue)
                    yield return new KeyValuePair<string, object>(pair.Value.Key, pair.Value.Value);
            }
        }

        private static void WriteBag(object bag, string key, string text)
        {
            IDictionary dictionary = bag as IDictionary;
            if (dictionary != null)
                dictionary[key] = text;
            else
                GetStringIndexer(bag.GetType()).SetValue(bag, text, new object[] { key });
        }

        private static bool TryConvertToString(object value, out string text)
        {
            text = null;
            if (value == null)
                return false;
            if (value is string)
            {
                text = (string)value;
                return true;
            }
            TypeConverter converter = TypeDescriptor.GetConverter(value.GetType());
            if (value is IConvertible || (converter != null && converter.CanConvertTo(typeof(string)) && converter.CanConvertFrom(typeof(string))))
            {
                text = converter.ConvertToInvariantString(value);
                return true;
            }
            return false;
        }

        private static List<KeyValuePair<string, string>> ReadConfigurationFileEntries(string fileName)
        {
            XmlDocument document = new XmlDocument();
            document.Load(fileName);

            List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
            foreach (XmlElement setting in document.GetElementsByTagName("setting"))
            {
                string name = setting.GetAttribute("name");
                XmlNode value = setting.SelectSingleNode("value");
                if (!string.IsNullOrEmpty(name))
                    entries.Add(new KeyValuePair<string, string>(name, value == null ? string.Empty : value.InnerText));
            }
            foreach (XmlElement add in document.GetElementsByTagName("add"))
            {
                if (add.ParentNode != null && add.ParentNode.Name == "appSettings" && add.HasAttribute("key"))
                    entries.Add(new KeyValuePair<string, string>(add.GetAttribute("key"), add.GetAttribute("value")));
            }
            return entries;
        }

        #endregion
    }
}
