/*
 * Shared MEF-exported WPF control for the LiFo linear valuation view that does little on its own:
 * it hands the manager it receives to MainGUI and passes the open-GUI command straight through to
 * MainGUI.
 */
using System.Collections;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Due.ValorizzazioneMagazzino;
using Due.Sys;

namespace Due.ValorizzazioneMagazzino.LiFoLinear
{
	/// <summary>
	/// Interaction logic for Due_ValorizzazioneMagazzinoLiFoLinearGUI.xaml
	/// </summary>
	[Export(typeof(Due_ValorizzazioneMagazzinoLiFoLinearGUI))]
	[PartCreationPolicy(CreationPolicy.Shared)]
	[ExportMetadata("Group0", "StorageValorization")]
	[ExportMetadata("Group1", "LiFo")]
	[ExportMetadata("SmallIconUri", "pack://application:,,,/Due_ValorizzazioneMagazzino;component/Res/Images/report.png")]
	[ExportMetadata("GuiType", "WPF")]
	public sealed partial class Due_ValorizzazioneMagazzinoLiFoLinearGUI : Due_UserWpfControl
	{

		public Due_ValorizzazioneMagazzinoLiFoLinearGUI(Due_IBaseManager man)
		{
			InitializeComponent();
			// The manager is given to MainGUI only after InitializeComponent has run, once the
			// XAML-declared content has been built.
			MainGUI.ValorizzazioneMagazzinoManager = man;
		}

		/// <summary>
		/// The attribute links this method to the "ExecuteOpenGui" command, and MainGUI's result
		/// goes back to the caller unchanged.
		/// </summary>
		[Due_CommandDelegate("ExecuteOpenGui")]
		public object ExecuteOpenGui(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
		{
			return MainGUI.ExecuteOpenGui(caller, commandDefinition, parameters);
		}
	}
}
