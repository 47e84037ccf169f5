using System;
using System.Windows;
using log4net;

namespace Due.Windows.Wpf.Themes
{
    /// <summary>
    /// The application's theme: a resource dictionary of this assembly (Themes/&lt;name&gt;.xaml)
    /// merged into the application resources
    /// </summary>
    public static class Due_ThemeManager
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_ThemeManager));

        private static ResourceDictionary _currentThemeDictionary;

        /// <summary>
        /// Name of the applied theme, null before any
        /// </summary>
        public static string CurrentTheme { get; private set; }

        /// <summary>
        /// Uri of a theme's resource dictionary
        /// </summary>
        public static Uri GetThemeUri(string themeName)
        {
            return new Uri("pack://application:,,,/Due_WpfUtils;component/Themes/" + themeName + ".xaml", UriKind.Absolute);
        }

        /// <summary>
        /// Replaces the current theme's resources in the application with those of the given one
        /// </summary>
        public static void ApplyTheme(Application application, string themeName)
        {
            ResourceDictionary theme = new ResourceDictionary { Source = GetThemeUri(themeName) };

            if (_currentThemeDictionary != null)
                application.Resources.MergedDictionaries.Remove(_currentThemeDictionary);
            application.Resources.MergedDictionaries.Add(theme);

            _currentThemeDictionary = theme;
            CurrentTheme = themeName;
            _log.InfoFormat("Theme '{0}' applied", themeName);
        }
    }
}
