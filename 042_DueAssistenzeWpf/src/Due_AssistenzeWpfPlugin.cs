/*
 * A WPF plugin exported through MEF as one shared instance, tagged with group metadata for
 * discovery, which reports that it requires no config GUI, GUI or manager.
 */
using log4net;
using System.ComponentModel.Composition;
using Due.MEF;

namespace Due.Assistenze.Wpf {
    /// <summary>
    /// Plugin modulo assistenze
    /// </summary>
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "CustomerCare")]
    [Export(typeof(Due_IPlugin))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class Due_AssistenzeWpfPlugin : Due_BasePlugin {
        /// <summary>
        /// One log4net logger, named after this class, shared by every instance.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_AssistenzeWpfPlugin));
        private delegate void MyDelegate();
        /// <summary>
        /// Each of these three overrides returns false to declare a requirement this plugin does
        /// not have.
        /// </summary>
        public override bool NeedsAtLeastOneConfigGui {
            get { return false; }
        }
        public override bool NeedsAtLeastOneGui {
            get { return false; }
        }
        public override bool NeedsAtLeastOneManager {
            get { return false; }
        }
    }
}
