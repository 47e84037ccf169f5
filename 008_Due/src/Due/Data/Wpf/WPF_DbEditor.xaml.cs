/*
 * WPF editor where a user loads, edits and saves SQL text and runs it against the current
 * database, either for real or as a rolled-back simulation, optionally after a full backup. Each
 * run button disables the menu, sets the busy flag and starts a BackgroundWorker. The worker does
 * the backup, then marshals the execution onto the UI thread, and its finally block restores the
 * menu and the busy flag. Progress text and server messages go through Log, which updates the busy
 * message and the log box on the UI thread. Each result table gets its own grid in ResultsSP.
 */
using Due.Data.Wpf;
using Due.Events;
using Due.Sys;
using Due.Utils;
using Due.Windows.Wpf.DataGuis;
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Data.SqlClient;
using System.IO;
using System.Windows;
using System.Windows.Controls;
#pragma warning disable 1591

namespace Due.Data.Wpf
{
    [Export(typeof(Due_DbEditorGUI)), PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Tools")]
    [ExportMetadata("Group1", "System")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginDbEditor;component/Res/Images/DbEditor.png")]
    public sealed partial class Due_DbEditorGUI : Due_UserWpfControl, Due_IIsGuiBusy
    {

        #region // Fields and Properties

        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_DbEditorGUI));
        /// <summary>
        /// Dependency properties so they can be bound; the defaults are an empty message and not
        /// busy.
        /// </summary>
        public static readonly DependencyProperty CurrentStateBusyMessageProperty = DependencyProperty.Register("CurrentStateBusyMessage", typeof(string), typeof(Due_DbEditorGUI), new UIPropertyMetadata(String.Empty));
        public static readonly DependencyProperty IsGuiBusyProperty = DependencyProperty.Register("IsGuiBusy", typeof(bool), typeof(Due_DbEditorGUI), new UIPropertyMetadata(false));

        #endregion

        #region // Public Methods and Properties

        public Due_DbEditorGUI()
        {
            InitializeComponent();
            // Makes this control the busy indicator's data context, where IsGuiBusy and
            // CurrentStateBusyMessage are defined.
            BusyIndicator1.DataContext = this;
        }

        public bool IsGuiBusy
        {
            get { return (bool)GetValue(IsGuiBusyProperty); }
            set { SetValue(IsGuiBusyProperty, value); }
        }

        public string CurrentStateBusyMessage
        {
            get { return (string)GetValue(CurrentStateBusyMessageProperty); }
            set { SetValue(CurrentStateBusyMessageProperty, value); }
        }

        public override string ToString()
        {
            return DisplayName;
        }

        public Due_DbEditorWpfPlugin CatalogWpfPlugin
        {
            get
            {
                return PluginsManager.GetPlugin<Due_DbEditorWpfPlugin>();
            }
        }

        public Due_DbEditorManager DbEditorManager
        {
            get
            {
                return Due_ManagersPool.GetManager<Due_DbEditorManager>();
            }
        }

        #region // Commands

        #region Execute

        /// <summary>
        /// Command entry registered as "Execute". It runs no SQL: it only clears previous result
        /// grids and frees memory on the UI thread, then returns true. Errors are shown in a
        /// message box rather than thrown.
        /// </summary>
        [Due_CommandDelegate("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            Dispatcher.Invoke(new MyDelegate(delegate
            {
                try
                {
                    ResultsSP.Children.Clear();
                    Due_WPFUtils.FreeUpMemory();
                }
                catch (Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia utente", ex);
                }
            }));
            return true;
        }

        #endregion

        #endregion

        #endregion

        #region // Events

        #region // Main Menu

        private void LoadMI_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var ofd = new Microsoft.Win32.OpenFileDialog();
                ofd.CheckFileExists = true;
                ofd.AddExtension = true;
                ofd.Multiselect = false;
                ofd.Filter = "Sql Server Files (.sql)|*.sql|Tutti i tipi (*.*)|*.*";
                // ShowDialog returns a nullable bool, and only an explicit OK gives true;
                // cancelling or closing leaves the editor unchanged.
                var res = ofd.ShowDialog();
                if (res.GetValueOrDefault() && res != null)
                {
                    // Replaces the whole editor text with the file contents.
                    this.CommandsTB.Text = System.IO.File.ReadAllText(ofd.FileName);
                }
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di caricamento file", "Impossibile aprire il file di comandi specificato", ex);
            }
        }

        private void SaveMI_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var ofd = new Microsoft.Win32.SaveFileDialog();
                ofd.CheckFileExists = false;
                ofd.AddExtension = true;
                ofd.Filter = "Sql Server Files (.sql)|*.sql|Tutti i tipi (*.*)|*.*";
                var res = ofd.ShowDialog();
                if (res.GetValueOrDefault() && res != null)
                {
                    // Writes the editor text, overwriting any existing file at the chosen path.
                    System.IO.File.WriteAllText(ofd.FileName, this.CommandsTB.Text);
                }
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di salvataggio file", "Impossibile salvare il file di comandi specificato", ex);
            }
        }

        private void SimulateBTN_Click(object sender, RoutedEventArgs e)
        {
            this.IsGuiBusy = true;
            this.MainMenu.IsEnabled = false;
            // The checkbox is read here on the UI thread, since the worker thread cannot touch WPF
            // controls.
            bool executebackup = AlwaysBackupBeforeCB.IsChecked.GetValueOrDefault() == true;
            var w = new System.ComponentModel.BackgroundWorker();
            w.DoWork += delegate(object wsender, DoWorkEventArgs we)
            {
                try
                {
                    if (executebackup)
                    {
                        // The backup runs first. If it throws, the catch skips the simulation, so
                        // nothing runs without the requested backup.
                        BackupCurrentDB();
                    }
                    Execute(true);
                }
                catch (Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di simulazione comandi", "Impossibile simulare i comandi richiesti", ex);
                }
                finally
                {
                    // Runs whether the work succeeded or not, so the menu is re-enabled and the
                    // busy indicator cleared after every run.
                    Dispatcher.Invoke(new MyDelegate(delegate
                       {
                           this.MainMenu.IsEnabled = true;
                           this.IsGuiBusy = false;
                       }));
                }
            };
            w.RunWorkerAsync();
        }

        private void ExecuteBTN_Click(object sender, RoutedEventArgs e)
        {
            this.IsGuiBusy = true;
            this.MainMenu.IsEnabled = false;
            bool executebackup = AlwaysBackupBeforeCB.IsChecked.GetValueOrDefault() == true;
            var w = new System.ComponentModel.BackgroundWorker();
            w.DoWork += delegate(object wsender, DoWorkEventArgs we)
            {
                try
                {
                    if (executebackup)
                    {
                        BackupCurrentDB();
                    }
                    Execute(false);
                }
                catch (Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di esecuzione comandi", "Impossibile eseguire i comandi richiesti", ex);
                }
                finally
                {
                    Dispatcher.Invoke(new MyDelegate(delegate
                    {
                        this.MainMenu.IsEnabled = true;
                        this.IsGuiBusy = false;
                    }));
                }
            };
            w.RunWorkerAsync();
        }

        private void BackupAndExecuteBTN_Click(object sender, RoutedEventArgs e)
        {
            this.IsGuiBusy = true;
            this.MainMenu.IsEnabled = false;
            var w = new System.ComponentModel.BackgroundWorker();
            w.DoWork += delegate(object wsender, DoWorkEventArgs we)
            {
                try
                {
                    // Backs up unconditionally, ignoring the always-backup checkbox.
                    BackupCurrentDB();
                    Execute(false);
                }
                catch (Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di esecuzione comandi", "Impossibile eseguire i comandi richiesti", ex);
                }
                finally
                {
                    Dispatcher.Invoke(new MyDelegate(delegate
                    {
                        this.MainMenu.IsEnabled = true;
                        this.IsGuiBusy = false;
                    }));
                }
            };
            w.RunWorkerAsync();
        }

        #endregion

        #endregion

        #region // Private Methods and Properties

        /// <summary>
        /// Parameterless delegate used to pass anonymous methods to Dispatcher.Invoke.
        /// </summary>
        private delegate void MyDelegate();

        /// <summary>
        /// Can be called from any thread, because the blocking Dispatcher.Invoke moves the update
        /// onto the UI thread. Empty messages are dropped, so the last non-empty text stays as the
        /// busy message.
        /// </summary>
        private void Log(string msg)
        {
            if (msg.HasContent())
            {
                Dispatcher.Invoke(new MyDelegate(delegate
                {
                    this.CurrentStateBusyMessage = msg;
                    Due_WPFUtils.AppendLogMessage(this.LogsTB, msg, 1000);
                }));
            }
        }

        private void LogSqlMessage(object sender, Due_EventArgs args)
        {
            if (args != null)
            {
                // SQL Server info messages, such as PRINT output, arrive wrapped in the event args
                // and are logged by their text; anything else goes through the string helper. Null
                // args are ignored.
                var msg = args.InfoInternalValue as SqlInfoMessageEventArgs;
                if (msg != null)
                {
                    Log(msg.Message);
                    return;
                }
                Log(Due_StringUtils.ToString(args.InfoInternalValue, null));
            }
        }

        /// <summary>
        /// Logs before and after, so a failed backup leaves only the start message. The exception
        /// propagates to the worker's catch, which then skips execution.
        /// </summary>
        private void BackupCurrentDB()
        {
            Log("Starting database backup");
            var file = DbEditorManager.BackupCurrentDB();
            Log("Completed database backup on file " + file);
        }

        private void Execute(bool simulationMode)
        {
            Log("Execution started. Simulation mode = " + simulationMode);
            // Everything here runs on the UI thread because it reads the text boxes and builds
            // controls. That includes the SQL call, so the worker thread waits until execution
            // finishes. Failures are caught and shown here and never reach the worker's catch.
            Dispatcher.Invoke(new MyDelegate(delegate
            {
                try
                {
                    // Previous results are removed before running, so a failing run leaves the
                    // results area empty.
                    ResultsSP.Children.Clear();
                    Due_WPFUtils.FreeUpMemory();

                    // The header shows the target database name, fetched from a new connection on
                    // each run.
                    CommandsGB.Header = "Lista comandi da eseguire nel database " + DbEditorManager.ConnectionManager.GetNewConnection().GetFullDbName();

                    // Unchecked or indeterminate checkboxes count as false. LogSqlMessage receives
                    // the server messages while the commands run.
                    var res = DbEditorManager.Execute
                        (
                        this.CommandsTB.Text,
                        this.TransactionNameTB.Text,
                        this.UnhookSyncToolBeforeCB.IsChecked.ToBoolNotNullable(false),
                        this.HookSyncToolAfterCB.IsChecked.ToBoolNotNullable(false),
                        simulationMode,
                        LogSqlMessage
                        );

                    if (res != null)
                    {
                        // One grid per returned table; with three result sets the headers read 1,
                        // 2 and 3. Each grid is 300 units tall, virtualizes rows and columns, and
                        // starts with no selection.
                        for (int i = 0; i < res.Count; i++)
                        {
                            var dt = res[i];
                            var gwpfc = new Due_GridWpfControl();
                            gwpfc.HorizontalAlignment = HorizontalAlignment.Stretch;
                            gwpfc.Height = 300;
                            gwpfc.Visibility = Visibility.Visible;
                            gwpfc.HideErrorMessage();
                            gwpfc.ShowHeader((i + 1) + ": risultato della query");
                            gwpfc.ShowData(dt.DefaultView);
                            gwpfc.SelectedValue = null;
                            gwpfc.EnableRowVirtualization = true;
                            gwpfc.EnableColumnVirtualization = true;
                            gwpfc.SelectedIndex = -1;
                            gwpfc.SelectionMode = System.Windows.Controls.DataGridSelectionMode.Single;
                            gwpfc.SelectionUnit = System.Windows.Controls.DataGridSelectionUnit.FullRow;
                            ResultsSP.Children.Add(gwpfc);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di esecuzione comandi", "Impossibile eseguire i comandi richiesti", ex);
                }
            }));
            // Logged even when execution failed, because the error was already handled inside the
            // dispatcher call.
            Log("Execution completed");
        }

        #endregion
    }

}
