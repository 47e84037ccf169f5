using System.Collections;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using log4net;
using Due.MEF;
using Due.Utils;
using Due.Sys;

namespace Due.ValorizzazioneMagazzino.FiFo
{
  [Export(typeof(Due_ValorizzazioneMagazzinoFiFoGUI))]
  [PartCreationPolicy(CreationPolicy.Shared)]
  [ExportMetadata("Group0", "StorageValorization")]
  [ExportMetadata("Group1", "FiFo")]
  [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_ValorizzazioneMagazzino;component/Res/Images/report.png")]
  [ExportMetadata("GuiType", "WPF")]
  public sealed partial class Due_ValorizzazioneMagazzinoFiFoGUI: Due_UserWpfControl
  {
    private static readonly ILog _log = LogManager.GetLogger(typeof(Due_ValorizzazioneMagazzinoFiFoGUI));

		/// <summary>
		/// Creates the gui bound to the given manager.
		/// </summary>
		public Due_ValorizzazioneMagazzinoFiFoGUI(Due_IBaseManager man)
        {
            this.InitializeComponent();
            // The wrapped MainGUI element from the XAML does the real work; it needs the manager
            // before any command reaches it, so this follows InitializeComponent, which creates
            // MainGUI.
            MainGUI.ValorizzazioneMagazzinoManager = man;
        }

		/// <summary>
		/// Opens the gui.
		/// </summary>
		/// <param name="caller">The sender of the command.</param>
		/// <param name="commandDefinition">The command definition for this command.</param>
		/// <param name="parameters">The parameters for this command.</param>
		/// <returns></returns>
		[Due_CommandDelegate("ExecuteOpenGui")]
		public object ExecuteOpenGui(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
		{
			// Forwards the command to the inner gui so the shared screen handles opening, with
			// this exported type only supplying the FiFo registration.
			return MainGUI.ExecuteOpenGui(caller, commandDefinition, parameters);
		}

	}
}
