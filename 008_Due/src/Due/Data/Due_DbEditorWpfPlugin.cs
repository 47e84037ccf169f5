/*
 * Registers the database editor as a shared WPF MEF plugin in the Tools group and names
 * Due_DbEditorManager as its data provider. When the host loads managers and GUIs, the plugin
 * makes sure the editor manager is in both the global pool and this plugin's list, then adds one
 * editor GUI.
 */
using Due.Data.Wpf;
using Due.Sys;
using Due.Utils;
using log4net;
using System;
using System.ComponentModel.Composition;
using System.Linq;
#pragma warning disable 1591

namespace Due.Data
{
    [Export(typeof(MEF.Due_IPlugin)),PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "Tools")]
    [ExportMetadata("DataProvider", typeof(Due_DbEditorManager))]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginDbEditor;component/Res/Images/DbEditor.png")]
    public sealed class Due_DbEditorWpfPlugin : MEF.Due_BasePlugin
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_DbEditorWpfPlugin));

        public override bool NeedsAtLeastOneManager
        {
            get { return true; }
        }

        public override bool NeedsAtLeastOneGui
        {
            get { return true; }
        }

        public override bool NeedsAtLeastOneConfigGui
        {
            get { return false; }
        }

        public override System.Uri HelpUri
        {
            get
            {
                return GetDefaultLocalHelpUri();
            }
        }

        /// <summary>
        /// Returns the pooled manager, creating and registering one on first use so that later
        /// lookups, such as the GUI's, find the same instance.
        /// </summary>
        public Due_DbEditorManager DbEditorManager
        {
            get
            {
                var mgr = Due_ManagersPool.GetManager<Due_DbEditorManager>();
                if (mgr == null)
                {
                    mgr = Due_ManagersPool.AddManager(new Due_DbEditorManager());
                }
                return mgr;
            }
        }

        private void EnsureEditorManager()
        {
            // Matches the exact type, so a subclass instance does not count. This prevents a
            // second entry when base loading already added one.
            if (this.Managers.Count(m => m.GetType() == typeof(Due_DbEditorManager)) == 0)
            {
                this.Managers.Add(DbEditorManager);
            }
        }

        protected override void LoadManagers()
        {
            // Base loading runs first so its managers are already in the list when the check runs.
            base.LoadManagers();
            EnsureEditorManager();
        }

        protected override void LoadGuis()
        {
            base.LoadGuis();
            this.Guis.Add(new Due_DbEditorGUI());
        }

    }
}
