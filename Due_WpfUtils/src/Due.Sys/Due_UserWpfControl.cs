using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Controls;
using Due.Globalization;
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
    public class Due_UserWpfControl : UserControl, INotifyPropertyChanged, Due_ILocalizedStringProvider
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_UserWpfControl));


        public event PropertyChangedEventHandler PropertyChanged;

        public Due_UserWpfControl()
        {
            Loaded += OnUserControlLoaded;
            Unloaded += OnUserControlUnloaded;
            IsVisibleChanged += (s, e) =>
            {
                if ((bool)e.NewValue)
                    UpdateGuiAsVisible();
                else
                    UpdateGuiAsInvisible();
            };
        }

        /// <summary>
        /// Called when the GUI is shown (e.g. its tab is selected)
        /// </summary>
        protected virtual void UpdateGuiAsVisible()
        {
        }

        /// <summary>
        /// Called when the GUI is hidden
        /// </summary>
        protected virtual void UpdateGuiAsInvisible()
        {
        }

        #region Experience mode

        private Due_UXManager _observedUXManager;

        private void OnUserControlLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            _observedUXManager = UXManager;
            if (_observedUXManager == null)
                return;
            _observedUXManager.PropertyChanged += OnUXManagerPropertyChanged;
            ApplyUXRules(_observedUXManager.UserExperienceMode);
        }

        private void OnUserControlUnloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (_observedUXManager != null)
                _observedUXManager.PropertyChanged -= OnUXManagerPropertyChanged;
            _observedUXManager = null;
        }

        private void OnUXManagerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "UserExperienceMode")
                return;
            Due_UXMode mode = ((Due_UXManager)sender).UserExperienceMode;
            if (Dispatcher.CheckAccess())
                ApplyUXRules(mode);
            else
                Dispatcher.BeginInvoke(new System.Action(() => ApplyUXRules(mode)));
        }

        /// <summary>
        /// Shows or hides the parts of the GUI that depend on the experience mode; called when the
        /// control is loaded and when the mode changes
        /// </summary>
        protected virtual void ApplyUXRules(Due_UXMode mode)
        {
        }

        #endregion

        private string _displayName;

        /// <summary>
        /// Name of the GUI (tab header): the one set, else the localized one
        /// </summary>
        public virtual string DisplayName
        {
            get { return _displayName ?? GetLocalizedString("DisplayName", GetType().Name); }
            set
            {
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        #region Message boxes

        /// <summary>
        /// Information message (logged)
        /// </summary>
        public static void ShowMessage(ILog log, string title, string message)
        {
            (log ?? _log).Info(title + ": " + message);
            System.Windows.MessageBox.Show(message, title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
        }

        /// <summary>
        /// Warning message (logged)
        /// </summary>
        public static void ShowWarning(ILog log, string title, string message)
        {
            (log ?? _log).Warn(title + ": " + message);
            System.Windows.MessageBox.Show(message, title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
        }

        /// <summary>
        /// Yes/no question; TRUE for yes
        /// </summary>
        public static bool ShowConfirm(ILog log, string title, string message)
        {
            bool confirmed = System.Windows.MessageBox.Show(message, title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes;
            (log ?? _log).Info(title + ": " + message + " -> " + (confirmed ? "yes" : "no"));
            return confirmed;
        }

        #endregion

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

        /// <summary>
        /// Errors reports manager of the application (managers pool)
        /// </summary>
        public Due.Errors.Due_ErrorsManager ErrorsManager
        {
            get { return Due_ManagersPool.GetManager<Due.Errors.Due_ErrorsManager>(); }
        }

        public string GetLocalizedString(string key)
        {
            return GetLocalizedString(key, key);
        }

        public string GetLocalizedString(string key, string defaultValue)
        {
            return Due_BaseManager.GetLocalizedStringOf(GetType(), key, defaultValue);
        }

        /// <summary>
        /// Configuration manager of the application (managers pool)
        /// </summary>
        public Due_ConfigurationManager ConfigurationManager
        {
            get { return Due_ManagersPool.GetManager<Due_ConfigurationManager>(); }
        }

        private NameValueCollection ConfigurationSettings
        {
            get
            {
                Due_ConfigurationManager configurationManager = ConfigurationManager;
                if (configurationManager == null)
                    configurationManager = new Due_ConfigurationManager();
                return configurationManager.ManagerConfigurationSettings;
            }
        }

        /// <summary>
        /// An application setting by its plain key
        /// </summary>
        public string GetSimpleSetting(string key)
        {
            return Due_SettingsUtils.GetSimpleSetting(ConfigurationSettings, key);
        }

        public string GetAbsoluteSetting(string key)
        {
            return Due_SettingsUtils.GetAbsoluteSetting(ConfigurationSettings, this, key);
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

        /// <summary>
        /// Brings this GUI forward in the shell's main window.
        /// </summary>
        public void Show()
        {
            Due_AutoComposableWindow mainWindow = Due_ApplicationStaticEnvironment.GetMainWindow();
            if (mainWindow != null)
                mainWindow.ShowGui(this);
        }
    }
}
