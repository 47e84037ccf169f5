using System.ComponentModel.Composition;
using Due.Utils;
using Due.MEF;
using System;
using Due.Sys;

namespace Due.ValorizzazioneMagazzino.FiFo
{
  [Export(typeof(Due_IPlugin))]
  [PartCreationPolicy(CreationPolicy.Shared)]
  [ExportMetadata("Group0", "Plugins")]
  [ExportMetadata("Group1", "StorageValorization")]
  [ExportMetadata("GuiType", "WPF")]
  [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_ValorizzazioneMagazzino;component/Res/Images/report_edit.png")]
  [ExportMetadata("DataProvider", typeof(Due_ValorizzazioneMagazzinoFiFoManager))]
  public class Due_ValorizzazioneMagazzinoFiFoWpfPlugin: Due_ValorizzazioneMagazzinoWpfPlugin
  {

		/// <summary>
		/// Sets this plugin as needing at least one manager.
		/// </summary>
		public override bool NeedsAtLeastOneManager
		{
			get { return true; }
		}

		/// <summary>
		/// Sets this plugin as need at iast one gui.
		/// </summary>
		public override bool NeedsAtLeastOneGui
		{
			get { return true; }
		}

		/// <summary>
		/// Sets this plugin as not needing any config gui.
		/// </summary>
		public override bool NeedsAtLeastOneConfigGui
		{
			// No settings screen is registered for this plugin.
			get { return false; }
		}

		public override System.Uri HelpUri
		{
		  // Uses the base default help location; no FiFo-specific page is set.
		  get { return GetDefaultLocalHelpUri() ; }
		}

    /// <summary>
    /// Loads the manager.
    /// </summary>
    protected override void LoadManagers()
    {
      base.LoadManagers();
      // This is the manager handed to the gui in LoadGuis, so it must stay the first entry in
      // Managers.
      Managers.Add(new Due_ValorizzazioneMagazzinoFiFoManager());
    }

    /// <summary>
    /// Loads the gui.
    /// </summary>
    protected override void LoadGuis()
    {
      base.LoadGuis();
      // Managers[0] is only filled because LoadManagers runs before LoadGuis and adds the manager;
      // this relies on the base class adding none of its own.
      Guis.Add(new Due_ValorizzazioneMagazzinoFiFoGUI(Managers[0]));
    }
  }
}
