/*
 * A WPF view, exported to the plugin host as a shared part grouped under StorageValorization and
 * MePo, that wraps an inner MainGUI element. The constructor passes the received manager to
 * MainGUI. The open-GUI command is handed to MainGUI unchanged.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Due.ValorizzazioneMagazzino;
using Due.Sys;
using System.ComponentModel.Composition;


namespace Due.ValorizzazioneMagazzino.MePo
{
    /// <summary>
    /// Logica di interazione per Due_ValorizzazioneMagazzinoMePoGUI.xaml
    /// </summary>
    [Export(typeof(Due_ValorizzazioneMagazzinoMePoGUI))]
    [ExportMetadata("Group1", "MePo")]
    [ExportMetadata("Group0", "StorageValorization")]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_ValorizzazioneMagazzino;component/Res/Images/report.png")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed partial class Due_ValorizzazioneMagazzinoMePoGUI : Due.Sys.Due_UserWpfControl
    {
        /// <summary>
        /// Metodo costruttore
        /// </summary>
        public Due_ValorizzazioneMagazzinoMePoGUI(Due_IBaseManager man)
        {
            // This must run before the next line, because MainGUI is created from the XAML here
            // and would still be null before it.
            InitializeComponent();
            MainGUI.ValorizzazioneMagazzinoManager = man;
        }


        /// <summary>
        /// Comando per l'apertura della Gui
        /// </summary>
        [Due_CommandDelegate("ExecuteOpenGui")]
        public object ExecuteOpenGui(object caller, Due_GuiCommandDefinition commandDefinition, System.Collections.Hashtable parameters)
        {
            // The caller receives whatever MainGUI returns.
            return this.MainGUI.ExecuteOpenGui(caller, commandDefinition, parameters);
        }
    }
}
