using System;
using System.ComponentModel.Composition;
using System.Linq;
using Due.MEF;
using Due.Sys;
using Due.XmlDataItems.Wpf;
using log4net;

namespace Due.XmlDataItems
{
    // ===========================================

    /// <summary>
    /// The MEF-stuff for this assembly
    /// </summary>
    [Export(typeof(Due_IPlugin))]
    [ExportMetadata("DataProvider", typeof(Due_XmlDataItemsManager))]
    [ExportMetadata("GuiType", "WPF")]
    [PartCreationPolicy(CreationPolicy.Shared)]
	[ExportMetadata("Group0","Plugins")]
	[ExportMetadata("Group1","Tools")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginXmlDataItems;component/Res/Images/XmlDataItems_16x16.png")]
    public sealed class Due_XmlDataItemsWpfPlugin : Due_BasePlugin
    {
        // ********************************************************

        // logger
        private static ILog _log = LogManager.GetLogger(typeof(Due_XmlDataItemsWpfPlugin));

        // delegate for gui thread invocations
        private delegate void MyDelegate();

        // ********************************************************

        #region Load Overrrides

        // ********************************************************

        /// <summary>
        /// Load priority for container
        /// </summary>
        /// <returns>Priopriry integer from 0 to 10000</returns>
        public override int LoadPriority
        {
            get
            {
                // Position among the container's plugins on the 0 to 10000 scale noted above.
                return 4000;
            }
        }

        /// <summary>
        /// true if plugin must have at least a GUI when loaded
        /// </summary>
        public override bool NeedsAtLeastOneGui
        {
            get { return false; }
        }

        /// <summary>
        /// true if plugin must have at least a GUI config when loaded
        /// </summary>
        public override bool NeedsAtLeastOneConfigGui
        {
            get { return false; }
        }

        /// <summary>
        /// true if plugin must have at least a Manager when loaded
        /// </summary>
        public override bool NeedsAtLeastOneManager
        {
            get { return false; }
        }

        /// <summary>
        /// Property XmlDataItemsManager
        /// </summary>
        public Due_XmlDataItemsManager XmlDataItemsManager
        {
            get
            {
                // Returns the pooled manager, creating and registering one on first use so every
                // caller shares the same instance.
                var result = Due_ManagersPool.GetManager<Due_XmlDataItemsManager>();
                if (result == null)
                    result = Due_ManagersPool.AddManager<Due_XmlDataItemsManager>(new Due_XmlDataItemsManager());

                return result;
            }
        }

        /// <summary>
        /// Load all managers provided
        /// </summary>
        protected override void LoadManagers()
        {
            base.LoadManagers();

            EnsureXmlDataItemsManager();
        }

        /// <summary>
        /// Ensure the provided manager has been created and added to the manager pool
        /// </summary>
        private void EnsureXmlDataItemsManager()
        {
            // Adds the manager only if no manager of this exact type is present, so repeated loads
            // do not duplicate it; subclasses are not counted as matches.
            if (Managers.Count(m => m.GetType() == typeof(Due_XmlDataItemsManager)) == 0)
                Managers.Add(XmlDataItemsManager);
        }

        /// <summary>
        /// Load all GUIs provided
        /// </summary>
        protected override void LoadGuis()
        {
            base.LoadGuis();
            // A new GUI instance is built on each load, separate from any instance MEF creates
            // from the Shared export on the GUI class.
            Guis.Add(new Due_XmlDataItemsTrackingGUI());
        }

        /// <summary>
        /// Load all GUIs provided for configuration
        /// </summary>
        protected override void LoadConfigGuis()
        {
            base.LoadConfigGuis();
        }

        /// <summary>
        /// Load all additional features
        /// </summary>
        protected override void LoadPrerequisitesDefinitions()
        {
            base.LoadPrerequisitesDefinitions();

            // The plugin declares this SQL script as a prerequisite; the name refers to the
            // sync-tool plugin's script, not to one of its own.
            PrerequisitesDefinitions.Add(new Due_PluginSqlScriptPrerequisiteDefinition("Due_SyncTool_Due_SyncToolWpfPlugin.sql"));
        }

        #endregion
    } // end of class

    // ***********************************************************************
} // end of namespace
