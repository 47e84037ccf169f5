/*
 * MEF plugin that registers the LiFo clustered manager and its WPF GUI. It requires a manager and
 * a GUI but no config GUI, and it takes its help link from the base default. LoadGuis reads
 * Managers[0], so the managers must be loaded first.
 */
using System;
using System.ComponentModel.Composition;

using Due.Sys;
using Due.MEF;

namespace Due.ValorizzazioneMagazzino.LiFoClustered
{
	[Export(typeof(Due_IPlugin))]
	[ExportMetadata("GuiType", "WPF")]
	[ExportMetadata("Group0", "Plugins")]
	[ExportMetadata("Group1", "StorageValorization")]
	[ExportMetadata("DataProvider", typeof(Due_ValorizzazioneMagazzinoLiFoClusteredManager))]
	[ExportMetadata("SmallIconUri", "pack://application:,,,/Due_ValorizzazioneMagazzino;component/Res/Images/report_edit.png")]
	[PartCreationPolicy(CreationPolicy.Shared)]
	public class Due_ValorizzazioneMagazzinoLiFoClusteredWpfPlugin : Due_ValorizzazioneMagazzinoWpfPlugin
	{
		#region plugin infos
		public override bool NeedsAtLeastOneManager
		{
			get { return true; }
		}

		public override bool NeedsAtLeastOneGui
		{
			get { return true; }
		}

		public override bool NeedsAtLeastOneConfigGui
		{
			get { return false; }
		}

		public override Uri HelpUri
		{
			get { return GetDefaultLocalHelpUri(); }
		}
		#endregion

		#region woks

		protected override void LoadManagers()
		{
			base.LoadManagers();

			Managers.Add(new Due_ValorizzazioneMagazzinoLiFoClusteredManager());
		}

		protected override void LoadGuis()
		{
			base.LoadGuis();

			// Managers[0] is the first entry in the list. It is this plugin's manager only if
			// base.LoadManagers added none, and an empty list throws.
			Guis.Add(new Due_ValorizzazioneMagazzinoLiFoClusteredGUI(Managers[0]));
		}
		#endregion
	}
}
