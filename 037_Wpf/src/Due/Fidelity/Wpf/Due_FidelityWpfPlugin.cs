/*
 * Exports one shared instance of a WPF plugin for MEF composition, tagged with metadata naming its
 * GUI type and two group levels, and overrides three requirement flags from the base class to
 * return false.
 */
using Due.MEF;
using log4net;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;

namespace Due.Fidelity.Wpf
{
	[Export(typeof(Due_IPlugin))]
	[PartCreationPolicy(CreationPolicy.Shared)]
	[ExportMetadata("GuiType","WPF")]
	[ExportMetadata("Group0","Plugins")]
	[ExportMetadata("Group1","Fidelity")]
    public sealed class Due_FidelityWpfPlugin : Due_BasePlugin
    {
		private static ILog _log = LogManager.GetLogger(typeof(Due_FidelityWpfPlugin));

		public Due_FidelityWpfPlugin()
			: base()
		{
		}

		/// <summary>
		/// All three overrides return a constant false that does not depend on any instance state.
		/// </summary>
		public override bool NeedsAtLeastOneConfigGui { get { return false; } }
		public override bool NeedsAtLeastOneGui { get { return false; } }
		public override bool NeedsAtLeastOneManager { get { return false; } }

		#region GuiStuff
		private delegate void MyDelegate();
		#endregion
	}
}
