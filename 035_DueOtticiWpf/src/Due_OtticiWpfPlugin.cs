/*
 * Registers one shared WPF plugin with MEF, tagged by GUI type and group, which reports that it
 * needs no config GUI, GUI or manager.
 */
namespace Due.Ottici.Wpf
{

    using System.ComponentModel.Composition;
    using MEF;
    /// <summary>
    /// The metadata pairs let importers filter parts by GUI type and group, and the shared policy
    /// gives every importer the same instance.
    /// </summary>
    [Export(typeof(Due_IPlugin))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("GuiType","WPF")]
    [ExportMetadata("Group1","Ottici")]
    [ExportMetadata("Group0","Plugins")]
    public sealed class Due_OtticiWpfPlugin : Due_BasePlugin
    {

        #region Properties
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_OtticiWpfPlugin));
        #endregion
        private delegate void MyDelegate ( );
        public Due_OtticiWpfPlugin ( ) { }

        /// <summary>
        /// These three overrides return constant false, so no instance state affects them.
        /// </summary>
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
    }
}
