/*
 * Shows the database's internal event log in a grid and lets the user reload or empty it. The host
 * runs the "Execute" command, which marshals ShowData onto the control's UI thread; the Refresh
 * and Cleanup buttons call the same method directly. The events manager is read from the shared
 * managers pool on every access and is never created here, so ShowData refuses to run when the
 * pool has none. Each entry point catches any exception and reports it through an error message
 * box.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Due.Data;
using Due.Sys;
using Due.Utils;
using Due.Windows.Wpf;
using log4net;

namespace Due.Events.Wpf
{
    /// <summary>
    /// MEF Export to create 'user controls' for this plugin
    /// </summary>
    [Export(contractType: typeof(Due_DbEventsGUI))]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Tools")]
    [ExportMetadata("Group1", "System")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginDbEvents;component/Res/Images/DbEvents.png")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed partial class Due_DbEventsGUI : Due_UserWpfControl
    {
        /// <summary>
        /// Shared by all entry points as the logger handed to the error message box helper.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_DbEventsGUI));
        private delegate void MyDelegate();

        public Due_DbEventsGUI()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Makes the control appear by its display name wherever it is turned into text.
        /// </summary>
        public override string ToString()
        {
            return base.DisplayName;
        }


        /// <summary>
        /// Plugin associato
        /// </summary>
        public Due_DbEventsWpfPlugin CatalogWpfPlugin
        {
            get { return PluginsManager.GetPlugin<Due_DbEventsWpfPlugin>(); }
        }


        /// <summary>
        /// Only looks the manager up in the pool, so this is null until something else has added
        /// one.
        /// </summary>
        public Due_DbEventsManager DbEventsManager
        {
            get { return Due_ManagersPool.GetManager<Due_DbEventsManager>(); }
        }


        #region Gestione eventi

        /// <summary>
        /// Esegue il comando di visualizzazione degli eventi registrati
        /// </summary>
        [Due_CommandDelegate("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            //Mette tutto in ordine  (ma deve rieseguirsi dentro lo stesso thread, anche gui)
            Dispatcher.Invoke(
                new MyDelegate(
                    () =>
                        {
                            // The catch sits inside the delegate, so a failure is reported on the
                            // UI thread and never reaches the command's caller.
                            try
                            {
                                //Visualizza elementi
                                this.ShowData();
                            }
                            catch (Exception e)
                            {
                                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia utente", e);
                            }
                        }
                    ),
                null);
            // Returns true even when ShowData failed, because the error was already handled inside
            // the delegate.
            return true;
        }

        #endregion

        #region Altre Funzionalito'

        private void ShowData()
        {
            // Throws rather than touching a null manager; every caller turns this into an error
            // message box.
            if (this.DbEventsManager == null) throw new InvalidOperationException("Cannot load Events without a valid DB Events Manager");

            this.EventsGrid.Visibility = Visibility.Visible;

            // Columns are built from the EventsLog type, so the grid layout follows that type's
            // members.
            this.EventsGrid.ColumnsGenerator = new Due_ColumnsGenerator<EventsLog>();
            this.EventsGrid.HideErrorMessage();
            this.EventsGrid.ShowHeader("Eventi registrati nel log interno del database");
            // Reloads the whole list from the manager on each call, whether from the command,
            // Refresh or Cleanup.
            this.EventsGrid.ShowData(this.DbEventsManager.GetEvents());

            // Selection is cleared after every reload so no row from the previous data stays
            // selected.
            this.EventsGrid.SelectedValue = null;
            this.EventsGrid.EnableRowVirtualization = true;
            this.EventsGrid.EnableColumnVirtualization = true;

            this.EventsGrid.SelectedIndex = -1;
            this.EventsGrid.SelectionMode = DataGridSelectionMode.Single;
            this.EventsGrid.SelectionUnit = DataGridSelectionUnit.FullRow;
        }


        private void RefreshBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //Visualizza elementi iniziali
                this.ShowData();
            }
            catch (Exception exx)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di caricamento dati", "Impossibile visualizzare correttamente l'interfaccia utente", exx);
            }
        }

        /// <summary>
        /// Cleanup runs before ShowData so the grid reflects the emptied list; if Cleanup throws,
        /// the grid is not reloaded.
        /// </summary>
        private void CleanupBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //Svuota l'elenco eventi
                this.DbEventsManager.Cleanup();

                //Visualizza elementi iniziali
                this.ShowData();
            }
            catch (Exception exx)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di svuotamento elenco eventi", "Impossibile svuotare correttamente l'elenco eventi", exx);
            }
        }



        #endregion
    }
}
