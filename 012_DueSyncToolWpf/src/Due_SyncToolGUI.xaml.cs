/*
 * Shows the progress of a synchronization cycle with four phases: initialization, download, import
 * and upload. It keeps import and export log panes and offers buttons to start a manual sync,
 * clear or clean up the queues and run a massive export. The constructor subscribes to the
 * manager's events. Each handler sends its UI work through the window's Dispatcher, sets the style
 * of the phase label, updates CurrentStateDescription and appends a log line. Failure handlers may
 * also show the window, post a tray notification or report to the errors server, depending on
 * plugin flags. A 60-second DispatcherTimer, enabled by the auto-update checkbox, refreshes the
 * default-warehouse label. Compatibility failures go to HandleCompatibilityFailure, which either
 * warns that the server is newer or offers to upgrade it.
 */
namespace Due.SyncTool.Wpf
{
    using System.Collections;
    using System.ComponentModel.Composition;
    using System.Threading;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Threading;

    using log4net;

    using Due.Data;
    using Due.Events;
    using Due.Sys;
    using Due.SyncTool;
    using Due.Utils;
    using Due.Windows.Forms;

    /// <summary>
    /// Interaction logic for Due_SyncToolGUI.xaml
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(Due_SyncToolGUI))]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Tools")]
    [ExportMetadata("Group1", "SyncTool")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginSyncTool;component/Res/Images/Sync_64x64.png")]
    public sealed partial class Due_SyncToolGUI : Due_SyncToolBaseGUI, Due_IHasDisplayName
    {
        #region Properties

        /// <summary>
        /// Registered with an empty-string default, so a binding to it shows nothing until a
        /// handler first assigns a state text.
        /// </summary>
        public static readonly DependencyProperty CurrentStateDescriptionProperty = DependencyProperty.Register(
            "CurrentStateDescription",
            typeof(string),
            typeof(Due_SyncToolGUI),
            new UIPropertyMetadata(string.Empty));
        /// <summary>
        /// The setter also updates CurrentStateDescriptionSingleLine. A WPF binding or a direct
        /// SetValue on the property skips this CLR setter, so the single-line copy is refreshed
        /// only when code assigns through this property, as every handler here does.
        /// </summary>
        public string CurrentStateDescription
        {
            get
            {
                return (string)this.GetValue(CurrentStateDescriptionProperty);
            }
            set
            {
                this.SetValue(CurrentStateDescriptionProperty, value);
                // After the Due_StringUtils.ToString call, each Environment.NewLine sequence
                // becomes one space. For example "Upload fallito di X:\r\nDettaglio" becomes
                // "Upload fallito di X: Dettaglio". Only the full platform newline is replaced, so
                // a lone line feed inside the text is left as it is.
                this.CurrentStateDescriptionSingleLine = Due_StringUtils.ToString(value, string.Empty, 100).Replace(System.Environment.NewLine, " ");
            }
        }

        /// <summary>
        /// In this class it is written only by the CurrentStateDescription setter, so it always
        /// follows the last text assigned there.
        /// </summary>
        public static readonly DependencyProperty CurrentStateDescriptionSingleLineProperty = DependencyProperty.Register(
            "CurrentStateDescriptionSingleLine",
            typeof(string),
            typeof(Due_SyncToolGUI),
            new UIPropertyMetadata(string.Empty));
        public string CurrentStateDescriptionSingleLine
        {
            get
            {
                return (string)this.GetValue(CurrentStateDescriptionSingleLineProperty);
            }
            set
            {
                this.SetValue(CurrentStateDescriptionSingleLineProperty, value);
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because the named controls used below are created by
        /// it. Without it, the DataContext assignments would hit null fields. The timer is
        /// configured here but not started; Execute or AutoUpdateCB_Checked turn it on.
        /// </summary>
        public Due_SyncToolGUI()
        {
            this.InitializeComponent();
            this.BoundGuiToSyncToolManagerIfNeeded();
            // These group boxes and text blocks bind against the plugin object.
            // CurrentStateDescriptionTB binds against this window instead, so it can reach the two
            // dependency properties declared above.
            this.InfoGB.DataContext = this.SyncToolWpfPlugin;
            this.NextSyncDateTB.DataContext = this.SyncToolWpfPlugin;
            this.CurrentStateDescriptionTB.DataContext = this;
            this.ServerInfoGB.DataContext = this.SyncToolWpfPlugin;

            // A new DispatcherTimer starts disabled, so setting Interval and attaching Tick here
            // produces no ticks until IsEnabled is set to true.
            this._guiRefreshTimer.Interval = System.TimeSpan.FromSeconds(60);
            this._guiRefreshTimer.Tick += PendingExportsRefreshTimer_Tick;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// DispatcherTimer already raises Tick on the UI thread. The work is still queued at
        /// Background priority, so the refresh runs after pending input and rendering. Any
        /// exception from the database check or the label update goes to an error message box
        /// rather than escaping the timer.
        /// </summary>
        public void PendingExportsRefreshTimer_Tick(object sender, System.EventArgs e)
        {
            // BeginInvoke returns at once, so the timer tick never waits for the database
            // connection check inside UpdateCurrentStorageWarehouse.
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    this.UpdateCurrentStorageWarehouse();
                }
                catch (System.Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "PendingExportsRefreshTimer_Tick", null, ex);
                }
            }), DispatcherPriority.Background);
        }


        /// <summary>
        /// The base rules are applied first. Then every maintenance control listed here is shown
        /// only in Advanced mode and collapsed in any other mode.
        /// </summary>
        protected override void ApplyUXRules(Due_UXMode mode)
        {
            base.ApplyUXRules(mode);

            // Collapsed rather than Hidden, so the hidden controls also give up their layout
            // space.
            System.Windows.Visibility visibility = mode == Due_UXMode.Advanced
                        ? System.Windows.Visibility.Visible
                        : System.Windows.Visibility.Collapsed;

            this.DetailsGrid.Visibility = visibility;
            this.ClearLogBTN.Visibility = visibility;
            this.RefreshBTN.Visibility = visibility;
            this.AutoUpdateCB.Visibility = visibility;
            this.DeleteExportQueueBTN.Visibility = visibility;
            this.DeleteImportQueueBTN.Visibility = visibility;
        }

        /// <summary>
        /// The only work on becoming visible is a memory release. A failure there is shown in a
        /// message box and does not stop the window from appearing.
        /// </summary>
        protected override void UpdateGuiAsVisible()
        {
            try
            {
                Due_WPFUtils.FreeUpMemory();
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "UpdateGuiAsVisible", null, ex);
            }
        }

        /// <summary>
        /// Mirrors UpdateGuiAsVisible: it releases memory and reports any failure in a message box.
        /// </summary>
        protected override void UpdateGuiAsInvisible()
        {
            try
            {
                Due_WPFUtils.FreeUpMemory();
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "UpdateGuiAsInvisible", null, ex);
            }
        }

        /// <summary>
        /// This is the command entry point. Dispatcher.Invoke is synchronous, so when the method
        /// returns, the timer state and the warehouse label are already set on the UI thread.
        /// IsChecked is a nullable bool; ToBoolNotNullable(false) turns the indeterminate state
        /// into a disabled timer.
        /// </summary>
        [Due_CommandDelegate("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            this.Dispatcher.Invoke((MyDelegate)(() =>
            {
                try
                {
                    this._guiRefreshTimer.IsEnabled = this.AutoUpdateCB.IsChecked.ToBoolNotNullable(false);
                    this.UpdateCurrentStorageWarehouse();
                }
                catch (System.Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia degli aggiornamenti pendenti", ex);
                }
            }));

            // The result is true even when the block above failed, since failures are reported
            // only through the message box.
            return true;
        }

        /// <summary>
        /// Process.Start with a URI string hands the address to the shell, which opens it with the
        /// default handler. An empty or invalid ServiceBaseUri makes Process.Start throw, which
        /// ends in the message box.
        /// </summary>
        [Due_CommandDelegate("GoToWebSite", "pack://application:,,,/Due_PluginSyncTool;component/Res/Images/SyncWebSite_16x16.png")]
        public object GoToWebSite(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            this.Dispatcher.Invoke((MyDelegate)(() =>
            {
                try
                {
                    System.Diagnostics.Process.Start(this.SyncToolManager.ServiceBaseUri);
                }
                catch (System.Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di apertura indirizzo", "Impossibile aprire il sito web di SyncTool", ex);
                }
            }));

            return true;
        }

        /// <summary>
        /// Same pattern as GoToWebSite, but it opens ServiceFullUri instead of the base address.
        /// </summary>
        [Due_CommandDelegate("GoToWebService", "pack://application:,,,/Due_PluginSyncTool;component/Res/Images/SyncWebService_16x16.png")]
        public object GoToWebService(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            this.Dispatcher.Invoke((MyDelegate)(() =>
            {
                try
                {
                    System.Diagnostics.Process.Start(this.SyncToolManager.ServiceFullUri);
                }
                catch (System.Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di apertura web service", "Impossibile aprire il web service di SyncTool", ex);
                }
            }));

            return true;
        }

        /// <summary>
        /// Attaches 18 handlers to the manager. If _guiBoundToManager is set, the method returns
        /// without subscribing, since a second round of += would attach duplicates and each event
        /// would then be handled twice. The handlers make no assumption about which thread raises
        /// the events; every one that touches controls marshals through the Dispatcher.
        /// </summary>
        private void BoundGuiToSyncToolManagerIfNeeded()
        {
            if (this._guiBoundToManager)
            {
                return;
            }

            this.SyncToolManager.SyncInitializationStarted += SyncToolManager_SyncInitializationStarted;
            this.SyncToolManager.SyncInitializationCompleted += SyncToolManager_SyncInitializationCompleted;
            this.SyncToolManager.SyncInitializationFailed += SyncToolManager_SyncInitializationFailed;

            this.SyncToolManager.DownloadDataStarted += SyncToolManager_DownloadDataStarted;
            this.SyncToolManager.DownloadDataCompleted += SyncToolManager_DownloadDataCompleted;
            this.SyncToolManager.DownloadDataFailed += SyncToolManager_DownloadDataFailed;

            this.SyncToolManager.UploadDataStarted += SyncToolManager_UploadDataStarted;
            this.SyncToolManager.UploadDataCompleted += SyncToolManager_UploadDataCompleted;
            this.SyncToolManager.UploadDataFailed += SyncToolManager_UploadDataFailed;

            this.SyncToolManager.ImportStarted += SyncToolManager_ImportStarted;
            this.SyncToolManager.IsWorkingChanged += SyncToolManager_IsWorkingChanged;
            this.SyncToolManager.ImportCompleted += SyncToolManager_ImportCompleted;
            this.SyncToolManager.ImportFailed += SyncToolManager_ImportFailed;
            this.SyncToolManager.ImportRecordStarted += SyncToolManager_ImportRecordStarted;
            this.SyncToolManager.ImportRecordCompleted += SyncToolManager_ImportRecordCompleted;
            this.SyncToolManager.ImportRecordFailed += SyncToolManager_ImportRecordFailed;

            this.SyncToolManager.CheckCompatibilityFailed += SyncToolManager_CheckCompatibilityFailed;
            this.SyncToolManager.ApplicationRestartRequest += SyncToolManager_ApplicationRestartRequest;
        }

        /// <summary>
        /// Uses Invoke at Send priority, the highest dispatcher priority. The restart runs
        /// synchronously, ahead of any Normal or Background work that earlier handlers queued, and
        /// the raising thread waits for it. TraceStopWorkingThread is called before Restart so the
        /// manager's key is no longer tracked as working when the restart begins.
        /// </summary>
        private void SyncToolManager_ApplicationRestartRequest(object sender, Due_SyncToolInitializationResult e)
        {
            try
            {
                this.Dispatcher.Invoke((MyDelegate)(() =>
                {
                    try
                    {

                        // Uses the same key that SyncToolManager_IsWorkingChanged registers with
                        // TraceStartWorkingThread.
                        Due_ApplicationStaticEnvironment.TraceStopWorkingThread(this.SyncToolManager.Key);
                        Due_ApplicationStaticEnvironment.Restart(this);
                    }
                    catch (System.Exception ex)
                    {
                        _log.Error("SyncToolManager_ApplicationRestartRequest (1)", ex);
                    }
                }), DispatcherPriority.Send); // Questo evento deve essere alta priorità rispetto al resto
            }
            catch (System.Exception ex)
            {
                // The outer catch covers a failure of the Invoke call itself. The inner catch
                // covers the restart steps. The suffixes (1) and (2) in the log messages tell the
                // two apart.
                _log.Error("SyncToolManager_ApplicationRestartRequest (2)", ex);
            }
        }

        /// <summary>
        /// Invoke is synchronous, so the thread raising this event waits until
        /// HandleCompatibilityFailure has finished, including any message boxes and a possible
        /// server upgrade. A null event argument becomes a null descriptor, which
        /// HandleCompatibilityFailure reports as a tray message.
        /// </summary>
        private void SyncToolManager_CheckCompatibilityFailed(object sender, Due_SyncToolDownloadResult e)
        {
            this.Dispatcher.Invoke((MyDelegate)(() =>
            {
                try
                {
                    this.HandleCompatibilityFailure(e == null ? null : e.Error);
                }
                catch (System.Exception ex)
                {
                    _log.Error("CheckCompatibilityFailed", ex);
                }
            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// This is the only per-record handler that uses Invoke rather than BeginInvoke. The
        /// raising thread is blocked until the problem-solving dialog closes, so the result object
        /// can be read right after the event returns. The three plugin flags decide, each on its
        /// own, whether the window is shown, a tray notification is posted and the error is sent to
        /// the errors server.
        /// </summary>
        private void SyncToolManager_ImportRecordFailed(object sender, Due_SyncToolImportRecordFailedEventArgs e)
        {
            this.Dispatcher.Invoke((MyDelegate)(() =>
            {
                try
                {
                    if (this.SyncToolWpfPlugin.OnImportErrorShowGui)
                    {
                        this.Show();
                    }

                    // The text depends on the current UX mode, so Advanced users may get more
                    // detail in the log and the tray than other users.
                    this.CurrentStateDescription = e.Result.ToString(this.UXManager.UserExperienceMode);

                    if (this.SyncToolWpfPlugin.OnImportErrorShowInSysTray)
                    {
                        this.EnqueueErrorNotifyIconNotification(this.CurrentStateDescription);
                    }

                    if (this.SyncToolWpfPlugin.OnImportErrorSendNotificationToErrorsServer)
                    {
                        Due_ApplicationStaticEnvironment.SendToErrorsServer(e.Result.Error, false);
                    }

                    Due_WPFUtils.SetControlStyleByOperation(this.ImportLBL, Due_GenericOperations.Error);
                    Due_WPFUtils.AppendLogMessage(this.ImportLogsTB, this.CurrentStateDescription, Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Critical);

                    // This inner try is separate so that a dialog failure is recorded on the
                    // result object and not only logged. After this block,
                    // SelectedErrorSolvingStrategyException is null if the dialog ran without
                    // throwing, and holds the exception if it threw.
                    try
                    {
                        e.Result.SelectedErrorSolvingStrategyException = null;
                        Due_SyncToolProblemSolvingWindow promptWindow = new Due_SyncToolProblemSolvingWindow();
                        promptWindow.ShowDialog(e);
                    }
                    catch (System.Exception ex)
                    {
                        e.Result.SelectedErrorSolvingStrategyException = ex;
                        _log.Error("ImportRecordFailed", ex);
                    }
                }
                catch (System.Exception ex)
                {
                    _log.Error("ImportRecordFailed", ex);
                }

                // This call sits outside the try blocks, so memory is released even when the
                // handling above failed. The same pattern ends every handler below.
                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// BeginInvoke at Normal priority: the importing thread does not wait for the log to
        /// update. Normal-priority items run in the order they were queued.
        /// </summary>
        private void SyncToolManager_ImportRecordCompleted(object sender, Due_SyncToolImportResult e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    this.CurrentStateDescription = e.ToString(this.UXManager.UserExperienceMode);
                    Due_WPFUtils.AppendLogMessage(this.ImportLogsTB, this.CurrentStateDescription);
                }
                catch (System.Exception ex)
                {
                    _log.Error("ImportRecordCompleted", ex);
                }

                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// The state text comes straight from the pending command's ToString. Unlike the result
        /// handlers, it does not depend on the UX mode.
        /// </summary>
        private void SyncToolManager_ImportRecordStarted(object sender, Due_ValueEventArgs<SyncToolImportPendingCommand> e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    this.CurrentStateDescription = e.Value.ToString();
                    Due_WPFUtils.AppendLogMessage(this.ImportLogsTB, this.CurrentStateDescription);
                }
                catch (System.Exception ex)
                {
                    _log.Error("ImportRecordStarted", ex);
                }

                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Same import-error flags and same Critical log entry as the per-record failure, but
        /// queued with BeginInvoke at Background priority, so no dialog is shown and the raising
        /// thread is not blocked.
        /// </summary>
        private void SyncToolManager_ImportFailed(object sender, Due_SyncToolImportResult e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    if (this.SyncToolWpfPlugin.OnImportErrorShowGui)
                    {
                        this.Show();
                    }

                    this.CurrentStateDescription = e.ToString(this.UXManager.UserExperienceMode);

                    if (this.SyncToolWpfPlugin.OnImportErrorShowInSysTray)
                    {
                        this.EnqueueErrorNotifyIconNotification(this.CurrentStateDescription);
                    }

                    if (this.SyncToolWpfPlugin.OnImportErrorSendNotificationToErrorsServer)
                    {
                        Due_ApplicationStaticEnvironment.SendToErrorsServer(e.Error, false);
                    }

                    Due_WPFUtils.SetControlStyleByOperation(this.ImportLBL, Due_GenericOperations.Error);
                    Due_WPFUtils.AppendLogMessage(this.ImportLogsTB, this.CurrentStateDescription, Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Critical);
                }
                catch (System.Exception ex)
                {
                    _log.Error("ImportFailed", ex);
                }

                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Background);
        }
        /// <summary>
        /// Due_StringUtils.ToString with an empty fallback is used instead of the mode-aware
        /// ToString, so the completion text does not change with the UX mode.
        /// </summary>
        private void SyncToolManager_ImportCompleted(object sender, Due_SyncToolImportResult e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    Due_WPFUtils.SetControlStyleByOperation(this.ImportLBL, Due_GenericOperations.Success);
                    this.CurrentStateDescription = Due_StringUtils.ToString(e, string.Empty);
                    Due_WPFUtils.AppendLogMessage(this.ImportLogsTB, this.CurrentStateDescription, Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Information);
                }
                catch (System.Exception ex)
                {
                    _log.Error("ImportCompleted", ex);
                }

                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Runs directly on the raising thread without the Dispatcher, because it touches no
        /// controls. It adds the manager to the application's working-thread tracking while
        /// IsWorking is true and removes it when IsWorking turns false, keyed by
        /// SyncToolManager.Key.
        /// </summary>
        private void SyncToolManager_IsWorkingChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.SyncToolManager.IsWorking)
                {
                    Due_ApplicationStaticEnvironment.TraceStartWorkingThread(this.SyncToolManager.Key, this.SyncToolManager);
                }
                else
                {
                    Due_ApplicationStaticEnvironment.TraceStopWorkingThread(this.SyncToolManager.Key);
                }
            }
            catch (System.Exception ex)
            {
                _log.Error("ImportStarted", ex);
            }
        }

        /// <summary>
        /// Marks the import phase Busy. Later import events set it to Success or Error.
        /// </summary>
        private void SyncToolManager_ImportStarted(object sender, Due_SyncToolImportResult e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    Due_WPFUtils.SetControlStyleByOperation(this.ImportLBL, Due_GenericOperations.Busy);
                    this.CurrentStateDescription = "Inizio importazione...";
                    Due_WPFUtils.AppendLogMessage(this.ImportLogsTB, this.CurrentStateDescription);
                }
                catch (System.Exception ex)
                {
                    _log.Error("ImportStarted", ex);
                }

                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Upload belongs to the export side. This handler therefore reads the OnExportError flags
        /// and writes to ExportLogsTB. The text joins the result's default ToString with its
        /// mode-aware ToString on a new line.
        /// </summary>
        private void SyncToolManager_UploadDataFailed(object sender, Due_SyncToolUploadResult e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    if (this.SyncToolWpfPlugin.OnExportErrorShowGui)
                    {
                        this.Show();
                    }

                    this.CurrentStateDescription = "Upload fallito di " + e + ":" + System.Environment.NewLine + e.ToString(this.UXManager.UserExperienceMode);

                    if (this.SyncToolWpfPlugin.OnExportErrorShowInSysTray)
                    {
                        this.EnqueueErrorNotifyIconNotification(this.CurrentStateDescription);
                    }

                    if (this.SyncToolWpfPlugin.OnExportErrorSendNotificationToErrorsServer)
                    {
                        Due_ApplicationStaticEnvironment.SendToErrorsServer(e.Error, false);
                    }

                    Due_WPFUtils.SetControlStyleByOperation(this.UploadLBL, Due_GenericOperations.Error);
                    Due_WPFUtils.AppendLogMessage(this.ExportLogsTB, this.CurrentStateDescription, Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Critical);
                }
                catch (System.Exception ex)
                {
                    _log.Error("UploadDataFailed", ex);
                }

                Due_WPFUtils.FreeUpMemory();

            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// On success, UploadLBL is set to Success and an Information entry is added to the export
        /// log. The message ends with the result's default text.
        /// </summary>
        private void SyncToolManager_UploadDataCompleted(object sender, Due_SyncToolUploadResult e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    Due_WPFUtils.SetControlStyleByOperation(this.UploadLBL, Due_GenericOperations.Success);
                    this.CurrentStateDescription = "Upload completato. " + e;
                    Due_WPFUtils.AppendLogMessage(this.ExportLogsTB, this.CurrentStateDescription, Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Information);
                }
                catch (System.Exception ex)
                {
                    _log.Error("UploadDataCompleted", ex);
                }

                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Sets UploadLBL to Busy. The Upload completed or failed handlers replace that style
        /// later.
        /// </summary>
        private void SyncToolManager_UploadDataStarted(object sender, System.EventArgs e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    Due_WPFUtils.SetControlStyleByOperation(this.UploadLBL, Due_GenericOperations.Busy);
                    this.CurrentStateDescription = "Upload in corso...";
                    Due_WPFUtils.AppendLogMessage(this.ExportLogsTB, this.CurrentStateDescription);
                }
                catch (System.Exception ex)
                {
                    _log.Error("UploadDataStarted", ex);
                }

                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Writes only the state text and an export log line; it changes no phase label.
        /// </summary>
        private void SyncToolManager_ExportStarted(object sender, System.EventArgs e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    this.CurrentStateDescription = "Esportazione in corso...";
                    Due_WPFUtils.AppendLogMessage(this.ExportLogsTB, this.CurrentStateDescription);
                }
                catch (System.Exception ex)
                {
                    _log.Error("ExportStarted", ex);
                }

                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Download belongs to the import side. This handler reads the OnImportError flags and
        /// writes to ImportLogsTB. Unlike the other failure handlers, it is queued at Normal
        /// priority, so it keeps its place among the Normal-priority progress updates.
        /// </summary>
        private void SyncToolManager_DownloadDataFailed(object sender, Due_SyncToolDownloadResult e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    if (this.SyncToolWpfPlugin.OnImportErrorShowGui)
                    {
                        this.Show();
                    }

                    this.CurrentStateDescription = "Download fallito di " + e + ":" + System.Environment.NewLine + e.ToString(this.UXManager.UserExperienceMode);

                    if (this.SyncToolWpfPlugin.OnImportErrorShowInSysTray)
                    {
                        this.EnqueueErrorNotifyIconNotification(this.CurrentStateDescription);
                    }

                    if (this.SyncToolWpfPlugin.OnImportErrorSendNotificationToErrorsServer)
                    {
                        Due_ApplicationStaticEnvironment.SendToErrorsServer(e.Error, false);
                    }

                    Due_WPFUtils.SetControlStyleByOperation(this.DownloadLBL, Due_GenericOperations.Error);
                    Due_WPFUtils.AppendLogMessage(this.ImportLogsTB, this.CurrentStateDescription, Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Critical);
                }
                catch (System.Exception ex)
                {
                    _log.Error("DownloadDataFailed", ex);
                }

                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Sets DownloadLBL to Success and logs an Information entry to the import pane with the
        /// result text.
        /// </summary>
        private void SyncToolManager_DownloadDataCompleted(object sender, Due_SyncToolDownloadResult e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    Due_WPFUtils.SetControlStyleByOperation(this.DownloadLBL, Due_GenericOperations.Success);
                    this.CurrentStateDescription = "Download completato. " + e;
                    Due_WPFUtils.AppendLogMessage(this.ImportLogsTB, this.CurrentStateDescription, Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Information);
                }
                catch (System.Exception ex)
                {
                    _log.Error("DownloadDataCompleted", ex);
                }

                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Download progress goes to the import log pane together with the import events.
        /// </summary>
        private void SyncToolManager_DownloadDataStarted(object sender, System.EventArgs e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    Due_WPFUtils.SetControlStyleByOperation(this.DownloadLBL, Due_GenericOperations.Busy);
                    this.CurrentStateDescription = "Download in corso...";
                    Due_WPFUtils.AppendLogMessage(this.ImportLogsTB, this.CurrentStateDescription);
                }
                catch (System.Exception ex)
                {
                    _log.Error("DownloadDataStarted", ex);
                }

                Due_WPFUtils.FreeUpMemory();

            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Initialization failures are treated as export-side errors: they read the OnExportError
        /// flags and use ExportLogsTB. A report reaches the errors server only when both the plugin
        /// flag and e.SendReportOnError are true.
        /// </summary>
        private void SyncToolManager_SyncInitializationFailed(object sender, Due_SyncToolInitializationResult e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    if (this.SyncToolWpfPlugin.OnExportErrorShowGui)
                    {
                        this.Show();
                    }

                    this.CurrentStateDescription = "Inizializzazione fallita. " + e.ToString();

                    if (this.SyncToolWpfPlugin.OnExportErrorShowInSysTray)
                    {
                        this.EnqueueErrorNotifyIconNotification(this.CurrentStateDescription);
                    }

                    if (this.SyncToolWpfPlugin.OnExportErrorSendNotificationToErrorsServer)
                    {
                        if (e.SendReportOnError)
                        {
                            Due_ApplicationStaticEnvironment.SendToErrorsServer(e.Error, false);
                        }
                    }

                    Due_WPFUtils.SetControlStyleByOperation(this.InitLBL, Due_GenericOperations.Error);
                    Due_WPFUtils.AppendLogMessage(this.ExportLogsTB, this.CurrentStateDescription, Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Critical);
                }
                catch (System.Exception ex)
                {
                    _log.Error("SyncInitializationFailed", ex);
                }

                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// Sets InitLBL to Success and adds an Information entry to the export log.
        /// </summary>
        private void SyncToolManager_SyncInitializationCompleted(object sender, Due_SyncToolInitializationResult e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    Due_WPFUtils.SetControlStyleByOperation(this.InitLBL, Due_GenericOperations.Success);
                    this.CurrentStateDescription = "Inizializzazione completata";
                    Due_WPFUtils.AppendLogMessage(this.ExportLogsTB, this.CurrentStateDescription, Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Information);
                }
                catch (System.Exception ex)
                {
                    _log.Error("SyncInitializationCompleted", ex);
                }

                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// A new cycle begins here: Init turns Busy and the other three phase labels return to
        /// None. It is queued at Normal priority, like the completion and download handlers, so
        /// it runs in the order the events were raised.
        /// </summary>
        private void SyncToolManager_SyncInitializationStarted(object sender, System.EventArgs e)
        {
            this.Dispatcher.BeginInvoke((MyDelegate)(() =>
            {
                try
                {
                    Due_WPFUtils.SetControlStyleByOperation(this.InitLBL, Due_GenericOperations.Busy);
                    Due_WPFUtils.SetControlStyleByOperation(this.DownloadLBL, Due_GenericOperations.None);
                    Due_WPFUtils.SetControlStyleByOperation(this.ImportLBL, Due_GenericOperations.None);
                    Due_WPFUtils.SetControlStyleByOperation(this.UploadLBL, Due_GenericOperations.None);
                    this.CurrentStateDescription = "Inizializzazione in corso...";
                    // Initialization messages go to the export pane, so each cycle's log starts in
                    // ExportLogsTB.
                    Due_WPFUtils.AppendLogMessage(this.ExportLogsTB, this.CurrentStateDescription);
                }
                catch (System.Exception ex)
                {
                    _log.Error("SyncInitializationStarted", ex);
                }

                Due_WPFUtils.FreeUpMemory();
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Decides between two outcomes after a version mismatch: warn when the server is as new as
        /// or newer than the client, or offer a server upgrade when the client is newer. Every
        /// validation step below sets the state text and posts a tray notification, then returns
        /// without touching the phase labels or the logs. These notifications ignore the
        /// OnImportErrorShowInSysTray flag.
        /// </summary>
        private void HandleCompatibilityFailure(Due_ErrorDescriptor errorDescriptor)
        {
            // Nothing happens unless automatic upgrade is on or the session flag is still true.
            // Once the user declines to be asked again, later failures are silent unless automatic
            // upgrade is enabled.
            if ((!this.SyncToolManager.AutomaticallyUpgradeServerIfNeeded) && (!this.SyncToolWpfPlugin.ShowCompatibilityResolutionGuiOnThisSession))
            {
                return;
            }

            if (errorDescriptor == null || errorDescriptor.Error == null)
            {
                this.CurrentStateDescription = "Error descriptor is null. Cannot handle compatibility failure";
                this.EnqueueErrorNotifyIconNotification(this.CurrentStateDescription);

                return;
            }


            // The cast with "as" yields null for any other exception type, so only
            // version-comparison errors pass this point.
            Due_VersionsComparisionException exc = errorDescriptor.Error as Due_VersionsComparisionException;
            if (exc == null)
            {
                this.CurrentStateDescription = "Comparision exception is null. Cannot handle compatibility failure";
                this.EnqueueErrorNotifyIconNotification(this.CurrentStateDescription);

                return;
            }

            Due_VersionsComparision comparision = exc.VersionsComparision;
            if (comparision == null)
            {
                this.CurrentStateDescription = "Comparision is null. Cannot handle compatibility failure";
                this.EnqueueErrorNotifyIconNotification(this.CurrentStateDescription);

                return;
            }

            if (!comparision.ClientVersion.HasContent())
            {
                this.CurrentStateDescription = "Client version is null or empty. Cannot handle compatibility failure";
                this.EnqueueErrorNotifyIconNotification(this.CurrentStateDescription);

                return;
            }

            ulong clientVersion;
            // Dots are removed before parsing, so "1.2.3" becomes 123, and "1.2.4" becomes 124,
            // which compares as greater. Parsing fails, and this branch is taken, when the rest
            // contains non-digits or exceeds the ulong range.
            if (!ulong.TryParse(comparision.ClientVersion.Replace(".", string.Empty), out clientVersion))
            {
                this.CurrentStateDescription = "Client version cannot be parsed (value = " + comparision.ClientVersion + "). Cannot handle compatibility failure";
                this.EnqueueErrorNotifyIconNotification(this.CurrentStateDescription);

                return;
            }

            if (!comparision.ServerVersion.HasContent())
            {
                this.CurrentStateDescription = "Server version is null or empty. Cannot handle compatibility failure";
                this.EnqueueErrorNotifyIconNotification(this.CurrentStateDescription);

                return;
            }

            ulong serverVersion;
            // Parsed the same way as the client version, so both values are comparable
            // dot-stripped digit strings.
            if (!ulong.TryParse(comparision.ServerVersion.Replace(".", string.Empty), out serverVersion))
            {
                this.CurrentStateDescription = "Server version cannot be parsed (value = " + comparision.ServerVersion + "). Cannot handle compatibility failure";
                this.EnqueueErrorNotifyIconNotification(this.CurrentStateDescription);

                return;
            }

            // Past validation, either show-GUI flag is enough to bring the window up, because a
            // compatibility failure blocks both directions of the sync.
            if (this.SyncToolWpfPlugin.OnImportErrorShowGui || this.SyncToolWpfPlugin.OnExportErrorShowGui) 
            {
                this.Show();
            }

            this.CurrentStateDescription = errorDescriptor.ToString();

            if (this.SyncToolWpfPlugin.OnImportErrorShowInSysTray)
            {
                this.EnqueueErrorNotifyIconNotification(this.CurrentStateDescription);
            }

            // The import label is marked Error whichever phase detected the mismatch, and the
            // descriptor text is logged as Critical in the import pane.
            Due_WPFUtils.SetControlStyleByOperation(this.ImportLBL, Due_GenericOperations.Error);
            Due_WPFUtils.AppendLogMessage(this.ImportLogsTB, this.CurrentStateDescription, Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Critical);

            // Equal versions also take this branch. For example, client 123 and server 123 give
            // the "server is newer" warning rather than an upgrade offer.
            if (clientVersion <= serverVersion)
            {
                try
                {
                    // Placeholders: {0} is the server version, {1} the client version, {2}
                    // ServiceBaseUri and {3} ServiceUid. The versions appear as the dot-stripped
                    // numbers, for example 123 rather than 1.2.3.
                    string notifyMsg = string.Format("Il server {2} (con versione {0}) è più aggiornato del client '{3}' (con versione {1}), ed è quindi impossibile procedere con la sincronizzazione.\r\nVuoi che alla prossima sincronizzazione (durante questa sessione) venga visualizzato nuovamente questo messaggio ?\r\nRicorda: la sincronizzazione sarà comunque sospesa fino a quando la versione del server non sarà allineata con quella del client.",
                        serverVersion,
                        clientVersion,
                        this.SyncToolManager.ServiceBaseUri,
                        this.SyncToolManager.ServiceUid);

                    _log.Error(notifyMsg);

                    // Answering No turns off the session flag, so later failures in this session
                    // return at the first check unless automatic upgrade is on. The errors-server
                    // report carries the warning text appended to ExtendedMessage.
                    if (System.Windows.MessageBox.Show(notifyMsg, "Attenzione", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.No)
                    {
                        this.SyncToolWpfPlugin.ShowCompatibilityResolutionGuiOnThisSession = false;

                        if (this.SyncToolWpfPlugin.OnImportErrorSendNotificationToErrorsServer || this.SyncToolWpfPlugin.OnExportErrorSendNotificationToErrorsServer)
                        {
                            errorDescriptor.ExtendedMessage = errorDescriptor.ExtendedMessage + System.Environment.NewLine + notifyMsg;
                            Due_ApplicationStaticEnvironment.SendToErrorsServer(errorDescriptor, false);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore compatibilità", "Il server è più aggiornato del client, e si è verificato un errore imprevisto durante la procedura di notifica visuale", ex, false);
                    _log.Error("HandleCompatibilityFailure", ex);
                }

                return;
            }
            else
            {
                try
                {
                    // The exception message is prefixed with a newline, so it sits below the
                    // question in the message box.
                    string clientExceptionMsg = System.Environment.NewLine + exc.Message;

                    // Because of the short-circuit ||, the question box is not shown at all when
                    // automatic upgrade is enabled. The upgrade then starts without asking.
                    if (this.SyncToolManager.AutomaticallyUpgradeServerIfNeeded || System.Windows.MessageBox.Show("Vuoi procedere con l'aggiornamento del server ?" + clientExceptionMsg, "Versione incompatibile", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                    {
                        // The SqlScripts resources folder and the plugin's local data folder are
                        // passed to UpgradeServer. The upgrade runs synchronously on the UI
                        // thread, and through the Invoke in the event handler it also blocks the
                        // thread that raised CheckCompatibilityFailed.
                        System.IO.DirectoryInfo sqlScriptsFolder = Due_ApplicationStaticEnvironment.GetCurrentApplication().GetResourcesFolder("SqlScripts");
                        System.IO.DirectoryInfo pluginLocalStorageFolder = Due_ApplicationStaticEnvironment.GetCurrentApplication().GetPluginLocalDataFolder(this.SyncToolWpfPlugin.GetType());

                        this.SyncToolManager.UpgradeServer(sqlScriptsFolder, pluginLocalStorageFolder);
                    }
                    else if (System.Windows.MessageBox.Show("Vuoi che alla prossima sincronizzazione (durante questa sessione) venga chiesto nuovamente di aggiornare il server ?\r\nRicorda: la sincronizzazione sarà comunque sospesa fino a quando la versione del server non sarà allineata con quella del client.",
                        "Richiedimelo", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.No)
                    {
                        // This is reached when the user declined the upgrade and then answered No
                        // to being asked again. Unlike the server-newer branch, the report goes
                        // out without extra text appended to the descriptor.
                        this.SyncToolWpfPlugin.ShowCompatibilityResolutionGuiOnThisSession = false;

                        if (this.SyncToolWpfPlugin.OnImportErrorSendNotificationToErrorsServer || this.SyncToolWpfPlugin.OnExportErrorSendNotificationToErrorsServer)
                        {
                            Due_ApplicationStaticEnvironment.SendToErrorsServer(errorDescriptor, false);
                        }
                    }

                }
                catch (System.Exception ex)
                {
                    // The false argument is passed on to GuiErrorMessageBox, and the exception is
                    // also logged separately with the method name.
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore compatibilità", "Si è verificato un errore imprevisto durante la procedura di upgrade del server", ex, false);
                    _log.Error("HandleCompatibilityFailure", ex);
                }
            }
        }

        /// <summary>
        /// Posts an error balloon through the main window's notification queue, with a 5000 ms
        /// timeout and the window's Name as title. ToolTipIcon comes from Windows Forms, which is
        /// why that namespace is imported. Callers use it from code already running on the UI
        /// thread.
        /// </summary>
        private void EnqueueErrorNotifyIconNotification(string msg)
        {
            Due_ApplicationStaticEnvironment.GetMainWindow().EnqueueNotifyIconNotification(new Due_NotifyIconHandlerDescriptor
            {
                Text = msg,
                Icon = ToolTipIcon.Error,
                Timeout = 5000,
                Title = this.Name
            });
        }

        /// <summary>
        /// Must run on the UI thread, since it writes CurrentStorageLBL. Every caller here is a
        /// timer dispatch, an Invoke or a button click. If the connection check fails, the method
        /// logs a warning and returns, and the label keeps its previous content.
        /// </summary>
        private void UpdateCurrentStorageWarehouse()
        {
            if (!Due_DbUtils.CheckConnectionSafe(this.SyncToolManager.ConnectionManager.GetNewConnection()))
            {
                if(_log.IsWarnEnabled)
                {
                    _log.Warn("Not connected to DB");
                }

                return;
            }

            // The data model is disposed at the end of the using block, even if the lookup throws.
            using (Due_EntitiesDM dm = this.CatalogManager.GetNewDataModel())
            {
                tabMagazzini magazzino = this.CatalogManager.GetDefaultWarehouse(dm);
                if (magazzino != null)
                {
                    // Advanced mode adds the numeric ID. For example, a warehouse named "Centrale"
                    // with ID 3 and code "C01" shows "Magazzino in uso: Centrale (ID = 3; Codice =
                    // 'C01')". Other modes show "Magazzino in uso: Centrale (C01)".
                    if (this.UXManager.UserExperienceMode == Due_UXMode.Advanced)
                    {
                        this.CurrentStorageLBL.Content = string.Format("Magazzino in uso: {0} (ID = {1}; Codice = '{2}')",
                                                                magazzino.Magazzino,
                                                                magazzino.IdMagazzino,
                                                                magazzino.codice);

                    }
                    else
                    {
                        this.CurrentStorageLBL.Content = string.Format("Magazzino in uso: {0} ({1})",
                                                        magazzino.Magazzino,
                                                        magazzino.codice);
                    }
                }
                else
                {
                    // A missing default warehouse is shown as a warning text instead of leaving an
                    // empty label.
                    this.CurrentStorageLBL.Content = "MAGAZZINO NON IMPOSTATO !!!";
                }

                Due_WPFUtils.FreeUpMemory();
            }
        }

        /// <summary>
        /// Does nothing while the manager reports work in progress; otherwise it runs the same
        /// refresh as the timer, but synchronously.
        /// </summary>
        private void RefreshBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.SyncToolManager.IsWorking)
                {
                    return;
                }

                this.UpdateCurrentStorageWarehouse();
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia degli aggiornamenti pendenti", ex);
            }
        }

        /// <summary>
        /// Only the two log panes are emptied. The phase label styles and the state description
        /// stay as they are.
        /// </summary>
        private void ClearLogBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.ExportLogsTB.Text = string.Empty;
                this.ImportLogsTB.Text = string.Empty;
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore pulizia logs", "Impossibile cancellare i logs dell'interfaccia degli aggiornamenti pendenti", ex);
            }
        }

        /// <summary>
        /// IsChecked is read again, not taken from the event, so a null value turns the timer off,
        /// the same as in Execute.
        /// </summary>
        private void AutoUpdateCB_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                this._guiRefreshTimer.IsEnabled = this.AutoUpdateCB.IsChecked.ToBoolNotNullable(false);
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore modifica stato timer", "Impossibile attivare/disattivare il timer dell'interfaccia degli aggiornamenti pendenti", ex);
            }
        }

        /// <summary>
        /// Before the manual sync, the UI thread's priority is raised to Highest. The thread gets
        /// the name "GUI" if it has none; the null check matters because Thread.Name can be set
        /// only once and a second assignment throws.
        /// </summary>
        private void SyncBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Threading.Thread.CurrentThread.Priority = ThreadPriority.Highest;
                if (System.Threading.Thread.CurrentThread.Name == null)
                {
                    System.Threading.Thread.CurrentThread.Name = "GUI";
                }
                
                if (this.SyncToolManager.IsWorking)
                {
                    return;
                }

                // If this check returns false, the manual sync is skipped.
                if (!Due_ApplicationStaticEnvironment.SafeVisualCheckForWorkingThreadsRunning("sincronizzazione dati"))
                {
                    return;
                }

                // IsWorking is checked again after the working-threads check, so a cycle that
                // started in the meantime still prevents the manual run.
                if (this.SyncToolManager.IsWorking)
                {
                    return;
                }
                
                // All four phase labels return to None before the export. The manager's events
                // then set them as each phase progresses.
                Due_WPFUtils.SetControlStyleByOperation(this.InitLBL, Due_GenericOperations.None);
                Due_WPFUtils.SetControlStyleByOperation(this.DownloadLBL, Due_GenericOperations.None);
                Due_WPFUtils.SetControlStyleByOperation(this.ImportLBL, Due_GenericOperations.None);
                Due_WPFUtils.SetControlStyleByOperation(this.UploadLBL, Due_GenericOperations.None);

                // The button is disabled only for the duration of this synchronous call; on an
                // exception it is re-enabled in the catch block.
                this.SyncBTN.IsEnabled = false;
                this.SyncToolWpfPlugin.ForceManualExport();
                this.SyncBTN.IsEnabled = true;
            }
            catch (System.Exception ex)
            {
                this.SyncBTN.IsEnabled = true;
                Due_WPFUtils.GuiErrorMessageBox(_log, "SyncBTN_Click", null, ex);
            }
        }

        /// <summary>
        /// The export queue is deleted only after an explicit Yes. The warning says that tracked
        /// changes not yet sent to the server will be lost.
        /// </summary>
        private void DeleteExportQueueBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.SyncToolManager.IsWorking)
                {
                    return;
                }

                if (System.Windows.MessageBox.Show("Sei sicuro di volere eliminare la coda di esportazione ?\r\n" +
                                                   "Se si procede, tutte le modifiche tracciate e non ancora trasferite al server andranno perse e non saranno sincronizzate",
                        "Attenzione", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.Yes)
                {
                    this.SyncToolManager.DeletePendingExportsList();
                }
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "DeleteExportQueueBTN_Click", null, ex);
            }
        }

        /// <summary>
        /// After confirmation, the pending import commands are deleted first and then the import
        /// queues. If the first call throws, the second does not run, and the error goes to the
        /// message box.
        /// </summary>
        private void DeleteImportQueueBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.SyncToolManager.IsWorking)
                {
                    return;
                }

                if (System.Windows.MessageBox.Show("Sei sicuro di volere eliminare la coda di importazione ?\r\n" +
                                                   "Se si procede, tutte le modifiche scaricate dal server ma non ancora integrate nel database locale andranno perse e non saranno sincronizzate (nemmeno forzando una nuova sincronia manuale)",
                        "Attenzione", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.Yes)
                {
                    this.SyncToolManager.DeletePendingImportCommandsList();
                    this.SyncToolManager.DeletePendingImportQueuesList();
                }
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "DeleteImportQueueBTN_Click", null, ex);
            }
        }

        /// <summary>
        /// Requires the manager to be hooked. If EnqueueTest returns false, the failure is only
        /// logged, not shown to the user. The warehouse label is refreshed whatever the result.
        /// </summary>
        private void EnqueueTestBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.SyncToolManager.IsWorking)
                {
                    return;
                }

                if (!this.SyncToolManager.IsHooked())
                {
                    System.Windows.MessageBox.Show("SyncTool non è agganciato, impossibile eseguire il test", "Attenzione");
                    return;
                }

                bool res = this.SyncToolManager.EnqueueTest();
                if (!res)
                {
                    _log.Error("Cannot enqueue test commands");
                }

                this.UpdateCurrentStorageWarehouse();
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "EnqueueTestBTN_Click", null, ex);
            }
        }

        /// <summary>
        /// CleanupExportCommands returns the number of removed commands, which is shown in the
        /// confirmation box. Zero is a valid result.
        /// </summary>
        private void CleanupExportQueueBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.SyncToolManager.IsWorking)
                {
                    return;
                }

                int deletedCommands = this.SyncToolManager.CleanupExportCommands();

                System.Windows.MessageBox.Show("Coda di esportazione ripulita (" + deletedCommands.ToString() + ")", "OK");
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "CleanupExportQueueBTN_Click", null, ex);
            }
        }

        /// <summary>
        /// Same flow as CleanupExportQueueBTN_Click, but for the import command queue.
        /// </summary>
        private void CleanupImportQueueBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.SyncToolManager.IsWorking)
                {
                    return;
                }

                int deletedCommands = this.SyncToolManager.CleanupImportCommands();

                System.Windows.MessageBox.Show("Coda di importazione ripulita (" + deletedCommands.ToString() + ")", "OK");
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "CleanupImportQueueBTN_Click", null, ex);
            }
        }

        /// <summary>
        /// The HasValue check makes sure the nullable SelectedDate passed to
        /// ExecuteMassiveExportFromDate is not null. The confirmation warns that the run can be
        /// long and may add millions of commands. The returned count is shown afterwards.
        /// </summary>
        private void ExecuteMassiveExportFromDateBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.SyncToolManager.IsWorking)
                {
                    return;
                }

                if (!this.MassiveExportFromDatePicker.SelectedDate.HasValue)
                {
                    System.Windows.MessageBox.Show("Seleziona una data", "Attenzione");
                    return;
                }

                if (System.Windows.MessageBox.Show("Sei sicuro di volere eseguire una esportazione massiva dal " + this.MassiveExportFromDatePicker.SelectedDate + " ?\r\n" +
                                                   "La procedura può essere molto lunga, e potrebbero essere aggiunti alla coda di esportazione anche svariati milioni di comandi, a seconda delle data selezionata.",
                        "Attenzione", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation) == System.Windows.MessageBoxResult.Yes)
                {
                    int res = this.SyncToolManager.ExecuteMassiveExportFromDate(this.MassiveExportFromDatePicker.SelectedDate);

                    System.Windows.MessageBox.Show("Coda di esportazione massiva generata (" + res.ToString() + " comandi)", "OK");
                }
            }
            catch (System.Exception ex)
            {
                // The error text includes the selected date. It is built from the nullable
                // DateTime, which formats with the current culture and becomes empty when no date
                // is set.
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di generazione", "Impossibile generare una esportazione massiva dalla data " + this.MassiveExportFromDatePicker.SelectedDate, ex);
            }
        }


        #endregion Methods

        #region Fields

        /// <summary>
        /// One static logger is shared by every instance, named after this type.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_SyncToolGUI));

        /// <summary>
        /// The DispatcherTimer() constructor binds to the dispatcher of the thread creating this
        /// window, so Tick always fires on the UI thread.
        /// </summary>
        private DispatcherTimer _guiRefreshTimer = new DispatcherTimer();

        /// <summary>
        /// Starts as false; BoundGuiToSyncToolManagerIfNeeded reads it to decide whether to
        /// subscribe.
        /// </summary>
        private bool _guiBoundToManager;

        /// <summary>
        /// Dispatcher.Invoke and BeginInvoke accept a plain Delegate, and a lambda cannot convert
        /// to that type directly. Casting each lambda to this parameterless void delegate gives it
        /// a concrete type.
        /// </summary>
        private delegate void MyDelegate();

        #endregion Fields
    }
}
