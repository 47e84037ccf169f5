using Due.MEF;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace Due.Import.Wpf
{
    /// <summary>
    /// Represents the Data Import WPF Plugin
    /// </summary>
    [Export(typeof(Due_IPlugin))]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "Import")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class Due_ImportWpfPlugin : Due_BasePlugin
    {
        /// <summary>
        /// One logger for the whole class, named after this type so its log output can be filtered
        /// by plugin.
        /// </summary>
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_ImportWpfPlugin));
        private delegate void MyDelegate();

        #region Constructor

        /// <summary>
        /// Due WPF Import Plugin Constructor
        /// </summary>
        public Due_ImportWpfPlugin()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Indicates if Plugin needs at least one Plugin configuration GUI to be useful
        /// </summary>
        public override bool NeedsAtLeastOneConfigGui
        {
            // False is a declaration: import stays useful even when no configuration GUI is found
            // for this plugin.
            get { return false; }
        }

        /// <summary>
        /// Indicates if Plugin needs at least one Plugin GUI to be useful
        /// </summary>
        public override bool NeedsAtLeastOneGui
        {
            // False lets this plugin count as useful without any plugin GUI.
            get { return false; }
        }

        /// <summary>
        /// Indicates if Plugin needs at least one Plugin manager to be useful
        /// </summary>
        public override bool NeedsAtLeastOneManager
        {
            // False lets this plugin count as useful without any manager.
            get { return false; }
        }

        #endregion
    }
}
