using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using Due.Utils;
using log4net;

namespace Due.Sys
{
    /// <summary>
    /// Base of the application's managers. A manager keeps its settings in the application
    /// configuration under keys made absolute by its type (see
    /// <see cref="Due_SettingsUtils.GetAbsoluteSettingConfigKey"/>), notifies its property changes,
    /// describes its state through <see cref="GetDiagnostics"/> and reads its localized strings
    /// from the "Resources" of its assembly, under keys prefixed by its full type name with '_'
    /// for '.'.
    /// </summary>
    public abstract class Due_BaseManager : Due_IBaseManager, INotifyPropertyChanged
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_BaseManager));

        private static readonly Dictionary<Assembly, ResourceManager> _resourceManagers = new Dictionary<Assembly, ResourceManager>();
        private static readonly HashSet<Assembly> _assembliesWithoutResources = new HashSet<Assembly>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Key under which the manager's working thread is traced (see
        /// Due_ApplicationStaticEnvironment.TraceStartWorkingThread).
        /// </summary>
        public virtual string Key
        {
            get { return GetType().FullName; }
        }

        #region Settings

        /// <summary>
        /// The application settings the manager reads and writes: those of the configuration
        /// manager in the pool, else those of a new one.
        /// </summary>
        public virtual NameValueCollection ManagerConfigurationSettings
        {
            get
            {
                Due_ConfigurationManager configurationManager = Due_ManagersPool.GetManager<Due_ConfigurationManager>();
                if (configurationManager == null)
                    configurationManager = new Due_ConfigurationManager();
                return configurationManager.ManagerConfigurationSettings;
            }
        }

        /// <summary>
        /// The value of a setting of this manager (key made absolute by the manager's type).
        /// </summary>
        public string GetAbsoluteSetting(string key)
        {
            return Due_SettingsUtils.GetAbsoluteSetting(ManagerConfigurationSettings, this, key);
        }

        public string GetAbsoluteSetting(string key, string defaultIfNull)
        {
            return Due_SettingsUtils.GetAbsoluteSetting(ManagerConfigurationSettings, this, key, defaultIfNull);
        }

        public T GetAbsoluteSetting<T>(string key)
        {
            return Due_SettingsUtils.GetAbsoluteSetting<T>(ManagerConfigurationSettings, this, key);
        }

        public T GetAbsoluteSetting<T>(string key, T defaultIfNull)
        {
            return Due_SettingsUtils.GetAbsoluteSetting<T>(ManagerConfigurationSettings, this, key, defaultIfNull);
        }

        /// <summary>
        /// Sets a setting of this manager in the application settings (saved by
        /// Due_SettingsHandler.SaveFromManagersAndReload).
        /// </summary>
        public void SetAbsoluteSetting<T>(string key, T val)
        {
            ManagerConfigurationSettings[GetAbsoluteSettingConfigKey(key)] = Due_StringUtils.ToString(val, string.Empty);
        }

        public string GetAbsoluteSettingConfigKey(string simpleKey)
        {
            return Due_SettingsUtils.GetAbsoluteSettingConfigKey(this, simpleKey);
        }

        #endregion

        #region Diagnostics and localization

        /// <summary>
        /// The checks of the manager's state; managers add their own to the base list.
        /// </summary>
        public virtual Due_DiagnosysDescriptorsList GetDiagnostics()
        {
            return new Due_DiagnosysDescriptorsList();
        }

        public string GetLocalizedString(string key)
        {
            return GetLocalizedString(key, key);
        }

        public string GetLocalizedString(string key, string defaultValue)
        {
            return GetLocalizedStringOf(GetType(), key, defaultValue);
        }

        /// <summary>
        /// The string "<c>Namespace_Type_key</c>" of the owner's assembly resources
        /// (<c>AssemblyName.Resources</c>), or <paramref name="defaultValue"/> when the assembly has
        /// none or lacks the key. Managers and screens share it.
        /// </summary>
        public static string GetLocalizedStringOf(Type owner, string key, string defaultValue)
        {
            string resourceKey = owner.FullName.Replace('.', '_') + "_" + key;
            Assembly assembly = owner.Assembly;
            lock (_resourceManagers)
            {
                if (_assembliesWithoutResources.Contains(assembly))
                    return defaultValue;
                try
                {
                    ResourceManager resourceManager;
                    if (!_resourceManagers.TryGetValue(assembly, out resourceManager))
                    {
                        resourceManager = new ResourceManager(assembly.GetName().Name + ".Resources", assembly);
                        _resourceManagers[assembly] = resourceManager;
                    }
                    return resourceManager.GetString(resourceKey) ?? defaultValue;
                }
                catch (MissingManifestResourceException)
                {
                    _log.WarnFormat("No localized resources in assembly '{0}'", assembly.GetName().Name);
                    _assembliesWithoutResources.Add(assembly);
                    return defaultValue;
                }
            }
        }

        #endregion

        #region Property changes

        protected void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, args);
        }

        #endregion
    }
}
