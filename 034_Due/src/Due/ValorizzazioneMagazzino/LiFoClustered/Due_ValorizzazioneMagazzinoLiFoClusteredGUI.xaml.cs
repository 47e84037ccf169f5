/*
 * Shared, MEF-exported WPF control for the LiFo clustered storage valorization report. The
 * constructor builds the XAML tree, then hands the injected manager to the MainGUI element. The
 * ExecuteOpenGui command just forwards to that element, so the real behavior lives there.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.Composition;

using Due.Sys;

namespace Due.ValorizzazioneMagazzino.LiFoClustered 
{
	[Export(typeof(Due_ValorizzazioneMagazzinoLiFoClusteredGUI))]
	[ExportMetadata("GuiType", "WPF")]
	[ExportMetadata("Group0", "StorageValorization")]
	[ExportMetadata("Group1", "LiFo")]
	[ExportMetadata("SmallIconUri","pack://application:,,,/Due_ValorizzazioneMagazzino;component/Res/Images/report.png")]
	[PartCreationPolicy(CreationPolicy.Shared)]
	public sealed partial class Due_ValorizzazioneMagazzinoLiFoClusteredGUI : Due_UserWpfControl
	{
		#region constructor

		public Due_ValorizzazioneMagazzinoLiFoClusteredGUI(Due_IBaseManager man)
		{
			InitializeComponent();

			// MainGUI is created inside InitializeComponent, so this assignment has to come after
			// that call.
			MainGUI.ValorizzazioneMagazzinoManager = man;
		}

		#endregion

		#region commands

		#region ExecuteOpenGui

		[Due_CommandDelegate("ExecuteOpenGui")]
		public object ExecuteOpenGui(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
		{
			return MainGUI.ExecuteOpenGui(caller, commandDefinition, parameters);
		}

		#endregion

		#endregion
	}
}
