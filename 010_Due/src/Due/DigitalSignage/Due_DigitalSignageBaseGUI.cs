using System.Windows;
using log4net;
using Due.Utils;
using Due.Windows.Forms;
using Due.Sys;
using System.ComponentModel;

namespace Due.DigitalSignage
{
    /// <summary>
    /// Base per le interfacce del digital signage. Espone il plugin ed il manager di digital signage,
    /// che vengono recuperati dal gestore dei plugin e dal pool dei manager (queste gui non gestiscono manager autonomamente)
    /// </summary>
    public class Due_DigitalSignageBaseGUI : Due.Sys.Due_UserWpfControl
    {
        public override string ToString()
        {
            return this.DisplayName;
        }

        /// <summary>
        /// Both are looked up on every access and are not cached. This control does not create the
        /// manager, so DigitalSignageManager may be null until the plugin has loaded it.
        /// </summary>
        public Due_DigitalSignageWpfPlugin DigitalSignageWpfPlugin
        {
            get
            {
                return PluginsManager.GetPlugin<Due_DigitalSignageWpfPlugin>();
            }
        }

        public Due_DigitalSignageManager DigitalSignageManager
        {
            get
            {
                return Sys.Due_ManagersPool.GetManager<Due_DigitalSignageManager>();
            }
        }


        public Due_DigitalSignageBaseGUI()
            : base()
        {

        }
    }
}
