using System;
using System.ComponentModel.Composition;
using System.Linq;
using Due.MEF;
using Due.Sys;
using Due.Events.Wpf;
using log4net;

namespace Due.Events
{
    /// <summary>
    /// MEF plugin to import db events functions / gui
    /// </summary>    
    [Export(contractType: typeof(Due_IPlugin))]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "Tools")]
    [ExportMetadata("DataProvider", typeof(Due_DbEventsManager))]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginDbEvents;component/Res/Images/DbEvents.png")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class Due_DbEventsWpfPlugin : Due_BasePlugin
    {
        private static ILog _log = LogManager.GetLogger(typeof(Due_DbEventsWpfPlugin));
        private delegate void MyDelegate();

        /// <summary>
        /// Returns TRUE if the plugin needs at least one manager, FALSE if it can work alone
        /// </summary>
        public override bool NeedsAtLeastOneManager
        {
            get { return true; }
        }

        /// <summary>
        /// Returns TRUE if the plugin needs at least one GUI, FALSE if it can work alone
        /// </summary>
        public override bool NeedsAtLeastOneGui
        {
            get { return true; }
        }

        /// <summary>
        /// Returns TRUE if the plugin provides at least one configuration GUI, FALSE if it hasn't got any cofigurations
        /// </summary>
        public override bool NeedsAtLeastOneConfigGui
        {
            get { return false; }
        }

        /// <summary>
        /// Returns the help uri (if any)
        /// </summary>
        public override Uri HelpUri { get { return this.GetDefaultLocalHelpUri(); } }

        /////////////////////////////////////////////////////////////////////////////
        //Manager associato
        /////////////////////////////////////////////////////////////////////////////


        /// <summary>
        /// Ritorna il manager degli eventi del database (crea manager solo se non esiste)
        /// </summary>
        public Due_DbEventsManager DbEventsManager
        {
            // Gets the shared manager from the pool, creating and registering one on first access
            // so later lookups return the same instance.
            get
            {
                Due_DbEventsManager dbMdr = Due_ManagersPool.GetManager<Due_DbEventsManager>();
                if (dbMdr == null) return Due_ManagersPool.AddManager<Due_DbEventsManager>(new Due_DbEventsManager());
                return dbMdr;
            }
        }

        /// <summary>
        /// Adds the pooled events manager to this plugin's list at most once, even if LoadManagers
        /// runs again.
        /// </summary>
        private void EnsureEventsManager()
        {
            if (this.Managers.Count(m => m.GetType() == typeof(Due_DbEventsManager)) == 0) this.Managers.Add(this.DbEventsManager);
        }


        #region Inizializzazioni

        /// <summary>
        /// Base managers are loaded first so the duplicate check in EnsureEventsManager also sees
        /// any events manager the base already added.
        /// </summary>
        protected override void LoadManagers()
        {
            //Mette i manager di base
            base.LoadManagers();

            this.EnsureEventsManager();
        }

        /// <summary>
        /// One GUI instance is built here and registered with the plugin; the base GUIs are loaded
        /// before it.
        /// </summary>
        protected override void LoadGuis()
        {
            base.LoadGuis();

            this.Guis.Add(new Due_DbEventsGUI());
        }

        protected override void LoadConfigGuis()
        {
            base.LoadConfigGuis();
        }

        #endregion
    }
}
