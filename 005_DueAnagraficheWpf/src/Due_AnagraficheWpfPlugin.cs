/*
 * Exports one shared WPF plugin through MEF, tagged with a GUI type and group metadata, which adds
 * a single SQL script prerequisite to those its base class defines.
 */
using System.ComponentModel.Composition;
using Due.MEF;
using System.Data.SqlClient;
using Due.Utils;

namespace Due.Anagrafiche.Wpf
{
    /// <summary>
    /// MEF exports this class under the plugin interface, and the Shared policy makes the container
    /// give every importer the same instance.
    /// </summary>
    [Export(typeof(Due_IPlugin))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "Anagraphics")]
    public sealed class Due_AnagraficheWpfPlugin : Due_BasePlugin
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_AnagraficheWpfPlugin));

        public override bool NeedsAtLeastOneConfigGui { get { return false; } }
        public override bool NeedsAtLeastOneGui { get { return false; } }
        public override bool NeedsAtLeastOneManager { get { return false; } }

        public Due_AnagraficheWpfPlugin() { }

        public override int LoadPriority
        {
            get
            {
                return 200;
            }
        }

        protected override void LoadPrerequisitesDefinitions()
        {
            base.LoadPrerequisitesDefinitions();
            // This runs after the base call, so the script is appended to the prerequisites the
            // base class has already added.
            PrerequisitesDefinitions.Add(new Due_PluginSqlScriptPrerequisiteDefinition(@"Due_Anagrafiche_Wpf_Due_AnagrafichePOSWpfPlugin.sql"));
        }

        private delegate void MyDelegate();
    }
}
