using System.Collections.Specialized;
using Due.Windows.Forms;

namespace Due.Sys
{
    /// <summary>
    /// Gives the managers, plug-ins and web services the application settings: those loaded by
    /// <see cref="Due_SettingsHandler"/> (the application's settings, or the web.config
    /// appSettings of a web application).
    /// </summary>
    public class Due_ConfigurationManager : Due_BaseManager
    {
        public override NameValueCollection ManagerConfigurationSettings
        {
            get { return Due_SettingsHandler.Settings; }
        }
    }
}
