using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Resources;
using System.Windows.Controls;
using Due.MEF;
using Due.Utils;
using log4net;

namespace Due.Sys
{
    /// <summary>
    /// Base of the plug-ins' WPF GUIs: reaches the plug-ins manager and the application, keeps
    /// settings in the application configuration (keys made absolute by the control's type) and
    /// reads localized strings from the "Resources" of its assembly, under keys prefixed by its
    /// full type name with '_' for '.'.
    /// </summary>
    public class Due_UserWpfControl : UserControl, INotifyPropertyChanged
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_UserWpfControl));

        private ResourceManager _lazyResourceManager;
        private bool _resourcesMissing;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Localized name of the GUI (tab header)
        /// </summary>
        public virtual string DisplayName
        {
            get { return GetLocalizedString("DisplayName", GetType().Name); }
        }

        /// <summary>
        /// Plug-ins manager of the application
        /// </summary>
        public Due_PluginsManager PluginsManager
        {
            get { return Due_ManagersPool.GetManager<Due_PluginsManager>(); }
        }

        /// <summary>
        /// Experience mode manager of the application
        /// </summary>
        public Due_UXManager UXManager
        {
            get { return Due_ManagersPool.GetManager<Due_UXManager>(); }
        }

        /// <summary>
        /// The running application
        /// </summary>
        public Due_BaseWpfApplication CurrentApplication
        {
            get { return Due_ApplicationStaticEnvironment.GetCurrentApplication(); }
        }

        public string GetLocalizedString(string key)
        {
            return GetLocalizedString(key, key);
        }

        public string GetLocalizedString(string key, string defaultValue)
        {
            string resourceKey = GetType().FullName.Replace('.', '_') + "_" + key;
            if (_resourcesMissing)
                return defaultValue;
            try
            {
                if (_lazyResourceManager == null)
                    _lazyResourceManager = new ResourceManager(GetType().Assembly.GetName().Name + ".Resources", GetType().Assembly);
                string value = _lazyResourceManager.GetString(resourceKey);
                return value ?? defaultValue;
            }
            catch (MissingManifestResourceException)
            {
                _log.WarnFormat("No localized resources in assembly '{0}'", GetType().Assembly.GetName().Name);
                _resourcesMissing = true;
                return defaultValue;
            }
        }

        private NameValueCollection ConfigurationSettings
        {
            get
            {
                Due_ConfigurationManager configurationManager = Due_ManagersPool.GetManager<Due_ConfigurationManager>();
                if (configurationManager == null)
                    configurationManager = new Due_ConfigurationManager();
                return configurationManager.ManagerConfigurationSettings;
            }
        }

        public T GetAbsoluteSetting<T>(string key, T defaultIfNull)
        {
            return Due_SettingsUtils.GetAbsoluteSetting<T>(ConfigurationSettings, this, key, defaultIfNull);
        }

        public void SetAbsoluteSetting<T>(string key, T val)
        {
            ConfigurationSettings[Due_SettingsUtils.GetAbsoluteSettingConfigKey(this, key)] = Due_StringUtils.ToString(val, string.Empty);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
