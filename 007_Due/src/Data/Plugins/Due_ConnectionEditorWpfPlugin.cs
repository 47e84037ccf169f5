/*
 * Registers a single shared MEF plugin, filed under Plugins and Database and marked as a WPF
 * plugin with a pack-URI icon. It requires at least one manager and one configuration GUI but no
 * regular GUI. Its configuration GUI is a connection string editor control, and its manager is the
 * connection manager taken from the managers pool.
 */
using Due.MEF;
using System.ComponentModel.Composition;
using System.Resources;



namespace Due.Data.Plugins
{
    [Export(typeof(Due_IPlugin))]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "Database")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginConnectionManagement;component/Res/Images/database_edit.png")]
    [ExportMetadata("GuiType", "WPF")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class Due_ConnectionEditorWpfPlugin : Due_BasePlugin
    {

        public override bool NeedsAtLeastOneManager
        {get {return true;}}

        public override bool NeedsAtLeastOneGui
        {get {return false;} }

        public override bool NeedsAtLeastOneConfigGui
        {get {return true;}}


        protected override void LoadConfigGuis()
        {
            ConfigGuis.Add(new Due.Windows.Wpf.Due_ConnectionStringEditorWpfControl());
        }


        protected override void LoadManagers()
        {
            base.LoadManagers();
            // Runs after the base loading, so the pooled connection manager is appended to
            // whatever the base class put in Managers.
            this.Managers.Add(Due.Sys.Due_ManagersPool.GetManager<Due_ConnectionManager>());
        }


        public override string ToString()
        {
            return GetLocalizedString("Name", "Connection string editor");
        }

    }
}
