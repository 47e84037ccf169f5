using System;
using System.ComponentModel.Composition;
using System.Linq;
using Due.Errors;
using Due.MEF;
using Due.Sys.Wpf;
using log4net;

namespace Due.Sys
{
    /// <summary>
    /// MEF plugin of the application's environment: environment settings, errors-manager settings
    /// and the manual error report. Its screens only look up the memory tracking manager and the
    /// errors manager in the pool, so the plugin puts them there.
    /// </summary>
    [Export(contractType: typeof(Due_IPlugin))]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "Tools")]
    [ExportMetadata("DataProvider", typeof(Due_DueCoreEnvironmentManager))]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginDueCoreEnvironment;component/Res/Images/DueCoreEnvironment.png")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class Due_DueCoreEnvironmentWpfPlugin : Due_BasePlugin
    {
        private static ILog _log = LogManager.GetLogger(typeof(Due_DueCoreEnvironmentWpfPlugin));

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
            get { return false; }
        }

        /// <summary>
        /// Returns TRUE if the plugin provides at least one configuration GUI
        /// </summary>
        public override bool NeedsAtLeastOneConfigGui
        {
            get { return true; }
        }

        /// <summary>
        /// Returns the help uri (if any)
        /// </summary>
        public override Uri HelpUri
        {
            get { return this.GetDefaultLocalHelpUri(); }
        }

        /// <summary>
        /// Manager of the environment settings (created and pooled on first access)
        /// </summary>
        public Due_DueCoreEnvironmentManager DueCoreEnvironmentManager
        {
            get { return GetOrAddPooledManager<Due_DueCoreEnvironmentManager>(); }
        }

        /// <summary>
        /// Memory tracking manager (created and pooled on first access)
        /// </summary>
        public Due_MemoryTrackingManager MemoryTrackingManager
        {
            get { return GetOrAddPooledManager<Due_MemoryTrackingManager>(); }
        }

        /// <summary>
        /// Errors reports manager (created and pooled on first access)
        /// </summary>
        public Due_ErrorsManager ErrorsManager
        {
            get { return GetOrAddPooledManager<Due_ErrorsManager>(); }
        }

        private static T GetOrAddPooledManager<T>() where T : Due_BaseManager, new()
        {
            T manager = Due_ManagersPool.GetManager<T>();
            if (manager == null)
                manager = Due_ManagersPool.AddManager<T>(new T());
            return manager;
        }

        private void EnsureManager(Due_IBaseManager manager)
        {
            if (this.Managers.Count(m => m.GetType() == manager.GetType()) == 0)
                this.Managers.Add(manager);
        }

        #region Inizializzazioni

        protected override void LoadManagers()
        {
            base.LoadManagers();

            this.EnsureManager(this.DueCoreEnvironmentManager);
            this.EnsureManager(this.MemoryTrackingManager);
            this.EnsureManager(this.ErrorsManager);
        }

        protected override void LoadGuis()
        {
            base.LoadGuis();
        }

        protected override void LoadConfigGuis()
        {
            base.LoadConfigGuis();

            this.ConfigGuis.Add(new Due_DueCoreEnvironmentConfigGUI());
            this.ConfigGuis.Add(new Due_DueCoreErrorsManagerConfigGui());
            this.ConfigGuis.Add(new Due_DueCoreManualSendErrorFeedGui());
        }

        #endregion
    }
}
