/*
 * Registers the Amazon marketplace sync as a shared MEF plug-in for the WPF interface. Each loader
 * calls its base implementation first and then adds this plug-in's own entry. The manager comes
 * from the process-wide managers pool rather than being created per plug-in.
 */
using System.ComponentModel.Composition;
using System.Linq;
using Due.Amazon.Export;
using Due.MEF;
using Due.Sys;
using log4net;

namespace Due.Amazon
{
    /// <summary>
    /// Plug-in of the Amazon marketplace sync: registers Due_AmazonSyncManager, the sync screen and
    /// its configuration screen.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "Tools")]
    [Export(typeof(Due_IPlugin))]
    [ExportMetadata("GuiType", "WPF")]
    public sealed class Due_AmazonSyncWpfPlugin : Due_BasePlugin
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_AmazonSyncWpfPlugin));

        public Due_AmazonSyncWpfPlugin() : base()
        {
        }

        /// <summary>
        /// All three flags return true, and the three loaders below supply one manager, one GUI and
        /// one config GUI to meet them.
        /// </summary>
        public override bool NeedsAtLeastOneManager { get { return true; } }
        public override bool NeedsAtLeastOneGui { get { return true; } }
        public override bool NeedsAtLeastOneConfigGui { get { return true; } }

        public Due_AmazonSyncManager AmazonSyncManager
        {
            get
            {
                // The pool is checked first, and a new manager is created and added only when none
                // is present, so repeated reads share one instance. Callers receive the instance
                // that AddManager returns.
                Due_AmazonSyncManager manager = Due_ManagersPool.GetManager<Due_AmazonSyncManager>();

                if (manager == null)
                {
                    manager = Due_ManagersPool.AddManager<Due_AmazonSyncManager>(new Due_AmazonSyncManager());
                }

                return manager;
            }
        }

        protected override void LoadManagers()
        {
            base.LoadManagers();

            // The exact-type test stops a second manager from being added when base.LoadManagers
            // already supplied one. An instance of a subclass would not count as a match.
            if (Managers.Count(m => m.GetType() == typeof(Due_AmazonSyncManager)) == 0)
            {
                Managers.Add(AmazonSyncManager);
            }
        }

        protected override void LoadGuis()
        {
            base.LoadGuis();

            Guis.Add(new Due_AmazonContentsSyncGui());
        }

        protected override void LoadConfigGuis()
        {
            base.LoadConfigGuis();

            ConfigGuis.Add(new Due_AmazonContentsSyncConfig());
        }
    }
}
