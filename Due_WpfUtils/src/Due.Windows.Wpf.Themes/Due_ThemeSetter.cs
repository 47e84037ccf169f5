using System;
using System.Windows;
using Due.Sys;
using log4net;

namespace Due.Windows.Wpf.Themes
{
    /// <summary>
    /// Manager that sets the application's theme and remembers it in its settings
    /// </summary>
    public class Due_ThemeSetter : Due_BaseManager
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_ThemeSetter));

        /// <summary>
        /// Theme chosen last (setting)
        /// </summary>
        public string ThemeName
        {
            get { return GetAbsoluteSetting("ThemeName", null); }
            set { SetAbsoluteSetting("ThemeName", value); }
        }

        /// <summary>
        /// Applies the theme to the running application; with remember it also becomes the
        /// ThemeName setting
        /// </summary>
        public void Execute(string themeName, bool remember)
        {
            try
            {
                Due_ThemeManager.ApplyTheme(Application.Current, themeName);
                if (remember)
                    ThemeName = themeName;
            }
            catch (Exception exc)
            {
                _log.Error("Cannot apply theme " + themeName, exc);
            }
        }
    }
}
