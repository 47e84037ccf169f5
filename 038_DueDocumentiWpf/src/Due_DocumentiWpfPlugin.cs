/*
 * Exports a WPF plugin to MEF as one shared instance, tagged with a GUI type and two group levels
 * as metadata, and tells the base plugin it needs no configuration GUI, no GUI and no manager.
 */
using Due.MEF;
using log4net;
using System.ComponentModel.Composition;
using System.Windows;

namespace Due.Documenti.Wpf
{
    /// <summary>
    /// With the Shared policy, importers of Due_IPlugin get the same instance rather than a new one
    /// per import.
    /// </summary>
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.ComponentModel.Composition.Export(typeof(Due.MEF.Due_IPlugin))]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "CustomerCare")]
    public sealed class Due_DocumentiWpfPlugin : Due_BasePlugin
    {
        private delegate void MyDelegate();
        public Due_DocumentiWpfPlugin()
            : base()
        { }


        public override bool NeedsAtLeastOneConfigGui
        {
            get
            {
                return false;
            }
        }

        public override bool NeedsAtLeastOneGui
        {
            get
            {
                return false;
            }
        }

        public override bool NeedsAtLeastOneManager
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// A single static logger named after this type serves every instance.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_DocumentiWpfPlugin));

    }
}
