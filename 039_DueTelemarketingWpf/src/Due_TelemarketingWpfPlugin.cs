/*
 * Declares a MEF-exported plugin for the telemarketing area with a WPF GUI type. Its metadata
 * places it under the Plugins then Telemarketing menu groups, and it overrides the base plugin's
 * three requirement flags to return false.
 */
using Due.MEF;
using Due.Telemarketing.Wpf;
using log4net;
using System.ComponentModel.Composition;

namespace Due.Telemarketing.Wpf
{
    /// <summary>
    /// MEF discovers this class for any import of Due_IPlugin, and with the Shared creation policy
    /// one container hands the same single instance to every importer.
    /// </summary>
    [Export(typeof(Due_IPlugin))]
    // Export MEF metadata: GroupX identifies how and where the menu-items will appear
    // Will result in "Plugins->Telemarketing"
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "Telemarketing")]
    [ExportMetadata("GuiType", "WPF")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class Due_TelemarketingWpfPlugin : Due_BasePlugin
    {
        // ========================================================================
        // Static fields
        // ========================================================================
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_TelemarketingWpfPlugin));

        // ========================================================================
        // Constructors
        // ========================================================================
        public Due_TelemarketingWpfPlugin()
        {
        }

        // ========================================================================
        // Properties
        // ========================================================================
        public override bool NeedsAtLeastOneConfigGui { get { return false; } }
        /// <summary>
        /// These flags are constant overrides, so their answers never depend on plugin state or on
        /// call order.
        /// </summary>
        public override bool NeedsAtLeastOneGui { get { return false; } }
        public override bool NeedsAtLeastOneManager { get { return false; } }

        // ========================================================================
        // Delegates
        // ========================================================================
        private delegate void MyDelegate();
    }
}
