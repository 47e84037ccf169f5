/*
 * Registers the LiFo linear valuation module as a shared MEF plugin that needs at least one
 * manager and one GUI but no configuration GUI. Managers must load before GUIs, because the GUI is
 * built from the manager list.
 */
using System;
using System.ComponentModel.Composition;
using Due.MEF;
using Due.Sys;
using Due.Utils;
using Due.ValorizzazioneMagazzino.LiFoLinear;
using Due.ValorizzazioneMagazzino;

namespace Due.ValorizzazioneMagazzino.LiFoLinear
{
	[Export(typeof(Due_IPlugin))]
	[ExportMetadata("Group0", "Plugins")]
	[ExportMetadata("Group1", "StorageValorization")]
	[ExportMetadata("DataProvider", typeof(Due_ValorizzazioneMagazzinoLiFoLinearManager))]
	[ExportMetadata("SmallIconUri", "pack://application:,,,/Due_ValorizzazioneMagazzino;component/Res/Images/report_edit.png")]
	[ExportMetadata("GuiType", "WPF")]
	[PartCreationPolicy(CreationPolicy.Shared)]
	public class Due_ValorizzazioneMagazzinoLiFoLinearWpfPlugin : Due_ValorizzazioneMagazzinoWpfPlugin
	{
		public override bool NeedsAtLeastOneManager
		{
			get
			{
				return true;
			}
		}

		public override bool NeedsAtLeastOneGui
		{
			get
			{
				return true;
			}
		}

		public override bool NeedsAtLeastOneConfigGui
		{
			get
			{
				return false;
			}
		}

		public override Uri HelpUri
		{
			get
			{
				return GetDefaultLocalHelpUri();
			}
		}

		protected override void LoadManagers()
		{
			base.LoadManagers();
			// The LiFo linear manager goes after any managers that the base class adds.
			Managers.Add(new Due_ValorizzazioneMagazzinoLiFoLinearManager());
		}

		protected override void LoadGuis()
		{
			base.LoadGuis();
			// Managers[0] is the first entry, so if base.LoadManagers added a manager, the GUI
			// gets that one rather than the LiFo linear manager.
			Guis.Add(new Due_ValorizzazioneMagazzinoLiFoLinearGUI(Managers[0]));
		}
	}
}
