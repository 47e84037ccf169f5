/*
 * Exposes a WPF plugin to MEF discovery, tagged with a GUI type and two group levels, that needs
 * no configuration GUI, GUI or manager and reports a load priority of 100.
 */
using System;
using System.ComponentModel.Composition;

using Due.MEF;
using log4net;

using System.Resources;


namespace Due.Anagrafiche.Wpf
{
    /// <summary>
    /// The shared creation policy makes MEF give every importer the same single instance of this
    /// plugin.
    /// </summary>
    [Export(typeof(Due_IPlugin))]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "Anagraphics")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class Due_AnagrafichePOSWpfPlugin : Due_BasePlugin
    {
        #region metadati obbligatori
        public override Boolean NeedsAtLeastOneConfigGui
        {
            get
            {
                return false;
            }
        }

        public override Boolean NeedsAtLeastOneGui
        {
            get
            {
                return false;
            }
        }

        public override Boolean NeedsAtLeastOneManager
        {
            get { return false; }
        }

        public override int LoadPriority { get { return 100; } }
        #endregion

        /// <summary>
        /// Static, so one logger named after this type serves the whole class.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_AnagrafichePOSWpfPlugin));

        private delegate void MyDelegate();

        public Due_AnagrafichePOSWpfPlugin()
            : base()
        {
        }
    }
}
