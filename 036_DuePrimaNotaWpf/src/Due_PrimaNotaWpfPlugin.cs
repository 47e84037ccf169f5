using System.ComponentModel.Composition;
using Due.MEF;
using log4net;

namespace Due.PrimaNota.Wpf
{
    /// <summary>
    /// Wpf prima nota plugin entry point
    /// </summary>
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group1", "PrimaNota")]
    [ExportMetadata("Group0", "Plugins")]
    [Export(typeof(Due_IPlugin))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class Due_PrimaNotaWpfPlugin : Due_BasePlugin
    {
        /// <summary>
        /// One logger per plugin type, shared by every instance; with CreationPolicy.Shared the
        /// container hands out a single instance anyway.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_PrimaNotaWpfPlugin));
        private delegate void MyDelegate();

        /// <summary>
        /// Does this plugin need at least one configui?
        /// </summary>
        public override bool NeedsAtLeastOneConfigGui
        {
            get
            {
                // Returning false lets the host load this plugin even when no configuration screen
                // is available.
                return false;
            }
        }

        /// <summary>
        /// Does this plugin need at least one gui?
        /// </summary>
        public override bool NeedsAtLeastOneGui
        {
            get
            {
                // No user screen is required before loading.
                return false;
            }
        }

        /// <summary>
        /// Does this plugin need at least one manager?
        /// </summary>
        public override bool NeedsAtLeastOneManager
        {
            get
            {
                // No background manager is required, so loading never waits on one.
                return false;
            }
        }
    }
}
