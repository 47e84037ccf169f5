using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;

using Due.Data;
using Due.Events;
using Due.Sys;
using Due.Utils;
using Due.Windows.Forms;
using Due.Windows.Wpf;
using Due.SyncTool.Web;

using log4net;

using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;


namespace Due.SyncTool.Wpf
{
    /// <summary>
    /// Editor della connessione ad un database client della rete SyncTool
    /// </summary>
    public partial class Due_SyncToolConnectionStringEditorWpfControl : Due_ConnectionStringEditorBaseWpfControl, Due_IIsGuiBusy
    {
        #region "class fields"

        /// <summary>
        /// Inizializzazione dei parametri logging
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_SyncToolConnectionStringEditorWpfControl));

        /// <summary>
        /// Used in two ways: as the value Initialize puts into DbNameTB, and as a marker in
        /// ServiceBaseUriTB_LostFocus. A DbNameTB still equal to this name counts as untouched, so
        /// it may be overwritten with a name derived from the service URI.
        /// </summary>
        private const string _defaultDbName = "DD_SyncToolClient";

        /// <summary>
        /// ServiceBaseUriTB_LostFocus derives names only when the URI ends with this suffix. The
        /// suffix it then strips is a separate literal that starts with a dot, so a change to this
        /// value needs the same change to that literal.
        /// </summary>
        private const string DefaultDomain = "syncservice.example";

        #endregion

        #region "enums and delegates"

        /// <summary>
        /// Dispatcher.Invoke takes a Delegate, not a lambda, so every UI-thread block in this
        /// control is wrapped in this parameterless delegate type.
        /// </summary>
        public delegate void MyDelegate();

        #endregion

        #region "constructors"
        /// <summary>
        /// Costruttore
        /// </summary>
        public Due_SyncToolConnectionStringEditorWpfControl()
        {
            // The event subscriptions go to the pooled manager. They are added when the control
            // is loaded and removed when it is unloaded, or, if a generation is running then, when
            // it ends.
            this.InitializeComponent();

            // The busy indicator binds to this control, so setting the IsGuiBusy and
            // CurrentStateBusyMessage dependency properties from code is what shows, hides and
            // updates it.
            BusyIndicator1.DataContext = this;
            // Reading SyncToolManager creates and registers the pooled manager if none exists yet,
            // so from construction onward the group box is bound to the same shared instance that
            // later raises the generation events.
            ElaborationGB.DataContext = SyncToolManager;

            this.Loaded += (s, a) => AttachManagerEvents();
            this.Unloaded += (s, a) => { if (!IsGuiBusy) DetachManagerEvents(); };

            // Configura il gestore di eventi da richiamare per lo svolgimento del lavoro
            _installWorker.DoWork += InstallAsync;
        }

        /// <summary>
        /// Subscribes the thirteen generation-pipeline handlers below to the pooled manager. The
        /// list must stay identical to DetachManagerEvents, or a handler would outlive the control
        /// or never be removed.
        /// </summary>
        private void AttachManagerEvents()
        {
            // Detaching first keeps this idempotent. Loaded can be raised again after an unload,
            // and without this each handler would be subscribed twice and every progress line
            // written twice to LogTB.
            DetachManagerEvents();
            // The SyncToolManager getter goes back to the pool on every read, so one local
            // reference makes all the subscriptions land on the same instance.
            var mgr = SyncToolManager;
            mgr.StartingNewClientGeneration += SyncToolManager_StartingNewClientGeneration;
            mgr.NewClientGenerationCompletedOnServer += SyncToolManager_NewClientGenerationCompletedOnServer;
            mgr.NewClientGenerationUnexpectedError += SyncToolManager_NewClientGenerationUnexpectedError;
            mgr.NewClientGenerationFailedOnServer += SyncToolManager_NewClientGenerationFailedOnServer;
            mgr.StartingDownloadingNewClientDatabase += SyncToolManager_StartingDownloadingNewClientDatabase;
            mgr.NewClientDatabaseDownloadProgressChanged += SyncToolManager_NewClientDatabaseDownloadProgressChanged;
            mgr.CompletedDownloadingNewClientDatabase += SyncToolManager_CompletedDownloadingNewClientDatabase;
            mgr.StartingRestoringNewClientDatabase += SyncToolManager_StartingRestoringNewClientDatabase;
            mgr.CompletedRestoringNewClientDatabase += SyncToolManager_CompletedRestoringNewClientDatabase;
            mgr.ErrorRestoringNewClientDatabase += SyncToolManager_ErrorRestoringNewClientDatabase;
            mgr.StartingDecompressingNewClientDatabase += SyncToolManager_StartingDecompressingNewClientDatabase;
            mgr.CompletedDecompressingNewClientDatabase += SyncToolManager_CompletedDecompressingNewClientDatabase;
            mgr.WaitingNewClientGeneration += SyncToolManager_WaitingNewClientGeneration;
        }

        /// <summary>
        /// Mirror of AttachManagerEvents. Any event added there must be removed here too, because
        /// the manager lives in a shared pool and would otherwise keep this control reachable
        /// through its handlers.
        /// </summary>
        private void DetachManagerEvents()
        {
            var mgr = SyncToolManager;
            mgr.StartingNewClientGeneration -= SyncToolManager_StartingNewClientGeneration;
            mgr.NewClientGenerationCompletedOnServer -= SyncToolManager_NewClientGenerationCompletedOnServer;
            mgr.NewClientGenerationUnexpectedError -= SyncToolManager_NewClientGenerationUnexpectedError;
            mgr.NewClientGenerationFailedOnServer -= SyncToolManager_NewClientGenerationFailedOnServer;
            mgr.StartingDownloadingNewClientDatabase -= SyncToolManager_StartingDownloadingNewClientDatabase;
            mgr.NewClientDatabaseDownloadProgressChanged -= SyncToolManager_NewClientDatabaseDownloadProgressChanged;
            mgr.CompletedDownloadingNewClientDatabase -= SyncToolManager_CompletedDownloadingNewClientDatabase;
            mgr.StartingRestoringNewClientDatabase -= SyncToolManager_StartingRestoringNewClientDatabase;
            mgr.CompletedRestoringNewClientDatabase -= SyncToolManager_CompletedRestoringNewClientDatabase;
            mgr.ErrorRestoringNewClientDatabase -= SyncToolManager_ErrorRestoringNewClientDatabase;
            mgr.StartingDecompressingNewClientDatabase -= SyncToolManager_StartingDecompressingNewClientDatabase;
            mgr.CompletedDecompressingNewClientDatabase -= SyncToolManager_CompletedDecompressingNewClientDatabase;
            mgr.WaitingNewClientGeneration -= SyncToolManager_WaitingNewClientGeneration;
        }


        #endregion

        #region "demandable extendible properties"

        /// <summary>
        ///  Is the GUI busy ? 
        /// </summary>
        public bool IsGuiBusy
        {
            // GetValue returns object, so the "as bool?" plus "?? false" pair turns anything that
            // is not a boolean into false instead of throwing.
            get { return this.GetValue(IsGuiBusyProperty) as bool? ?? false; }
            set
            {
                this.SetValue(IsGuiBusyProperty, value);
                // This is the deferred half of the unload logic. If the control was unloaded while
                // busy, the first place that sets IsGuiBusy back to false removes the manager
                // subscriptions. The four run-ending handlers, InstallAsync's catch and the
                // failure paths in InstallBTN_Click all do so.
                if (!value && !this.IsLoaded) DetachManagerEvents();
            }
        }

        /// <summary>
        /// Registered with a default of false, so the indicator stays hidden until some path sets
        /// it to true.
        /// </summary>
        public static readonly DependencyProperty IsGuiBusyProperty = DependencyProperty.Register(
              "IsGuiBusy", typeof (bool), typeof (Due_SyncToolConnectionStringEditorWpfControl), new UIPropertyMetadata(false));
        

        /// <summary>
        /// Messaggio corrente da mostrare all'utente mentre la gui è sotto attesa
        /// </summary>
        public string CurrentStateBusyMessage
        {
            get { return (string)this.GetValue(CurrentStateBusyMessageProperty); }
            set { this.SetValue(CurrentStateBusyMessageProperty, value); }
        }

        /// <summary>
        /// The default is an empty string, so the getter's cast at 138 yields "" rather than null
        /// before any message has been set.
        /// </summary>
        public static readonly DependencyProperty CurrentStateBusyMessageProperty = DependencyProperty.Register(
            "CurrentStateBusyMessage", typeof (string), typeof (Due_SyncToolConnectionStringEditorWpfControl), new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// Priority of the view
        /// </summary>
        public override int ViewPriority
        {
            get { return 1000; }
        }

        /// <summary>
        /// Connection type alias
        /// </summary>
        public override Due_DbConnectionTypeAliases ConnectionTypeAlias
        {
            get { return Due_DbConnectionTypeAliases.DbConnectionTypeAlias_SyncTool; }
        }

        /// <summary>
        /// Image URI for connection type
        /// </summary>
        public override string ImageUri
        {
            // A WPF pack-style resource path: the image is loaded from the component resources of
            // the plugin assembly named before ";component".
            get { return "/Due_PluginSyncTool;component/Res/Images/Due_DbConnectionTypeAliases_SyncTool.png"; }
        }

        /// <summary>
        /// Returns the SyncTool wpf plugin
        /// </summary>
        public Due_SyncToolWpfPlugin SyncToolWpfPlugin
        {
            // No plugin reference is cached: each read asks PluginsManager again.
            get { return PluginsManager.GetPlugin<Due_SyncToolWpfPlugin>(); }
        }

        #endregion

        /// <summary>
        /// Ritorna il manager Sync Tool corrente
        /// </summary>
        public Due_SyncToolManager SyncToolManager
        {
            get
            {
                // Get-or-create on the shared pool. The first caller registers a new manager, and
                // every later caller, from this or any other control, gets the same instance with
                // all its subscribers.
                var mgr=Due_ManagersPool.GetManager<Due_SyncToolManager>();
                if (mgr == null)
                {
                    // AddManager's return value is used as the manager, so whatever instance the
                    // pool hands back is the one all callers share.
                    mgr=Due_ManagersPool.AddManager(new Due_SyncToolManager());
                }
                return mgr;
            }
        }

        /// <summary>
        /// Inizializzazione dei parametri
        /// </summary>
        /// <param name="initializationData">Dati di inizializzazione</param>
        public override void Initialize(string initializationData)
        {
            // The base initialisation runs first, and the defaults below then overwrite the text
            // fields it may have touched.
            base.Initialize(initializationData);

            // One timestamp-based code seeds the user id, password, security question and answer,
            // and the warehouse and customer codes. Each call to Initialize therefore proposes a
            // fresh set of values that is unlikely to clash with an existing remote client.
            var code = Due_DateUtils.GetCompactReverseDateTime(DateTime.Now);
            this.ServiceBaseUriTB.Text = "http://miazienda.syncservice.example";
            this.ServiceUidTB.Text = "";

            // The proposed remote user name is the fixed prefix followed by the same code used for
            // the password, so the two can be read off each other until the user edits them.
            this.NewRemoteUserUidTB.Text = "Client_" + code;
            this.NewRemoteUserPwdTB.Text = code;
            this.NewRemoteUserQuestionTB.Text = code;
            this.NewRemoteUserAnswerTB.Text = code;
            

            this.WarehouseCodeTB.Text = code;
            this.ShopCustomerCodeTB.Text = code;
            this.WarehouseNameTB.Text = "Magazzino " + code;
            this.ShopCustomerNotesTB.Text = "Client connesso alla rete SyncTool";
            this.ShopCustomerCurrencyTB.Text = "€";
            this.ShopCustomerLanguageIdTB.Text = "1";
            this.CompanyAddressTB.Text = "Indirizzo";
            this.CompanyZIPTB.Text = "00000";
            this.CompanyCityTB.Text = "Città";
            this.CompanyProvinceTB.Text = "AA";
            this.CompanyBusinessCodeTB.Text = "00000000000";


            // Default SQL Server login. CheckParameters and SafeLoadServerBackupFolderPath both
            // rely on UsernameTB and PasswordTB being non-empty.
            this.UsernameTB.Text = "sa";
            this.PasswordTB.Password = "<DB_PASSWORD>";

            // This exact value lets ServiceBaseUriTB_LostFocus recognise that the database name is
            // still the default and replace it.
            this.DbNameTB.Text = _defaultDbName;
            this.ModelNameTB.Text = Due_DbUtils.EntityDefaultDataModelName;

            // Per the comments in GetNewClientCreationContext, this is the download folder on the
            // target machine and the next line is the backup folder on the database server.
            // SafeLoadServerBackupFolderPath overwrites both.
            this.DownloadLocationFolderPathTB.Text = @"\\Server\DatabaseBackup";
            this.ServerBackupFolderPathTB.Text = @"C:\selvaRio\DatabaseBackup";
            
        }
        
        #region "SyncTool event handlers"

        #region "Decompile events"

        void SyncToolManager_CompletedDecompressingNewClientDatabase(object sender, EventArgs e)
        {
            // Invoke with Send priority runs the block on the UI thread and blocks the manager's
            // raising thread until it has finished. The try inside keeps a failure in the UI
            // update from propagating back into the manager's pipeline: such a failure is only
            // logged.
            Dispatcher.Invoke(
                new MyDelegate(() =>
                {
                    try
                    {
                        _log.Info("SyncToolManager_CompletedDecompressingNewClientDatabase");
                        // AppendLogMessage writes to LogTB and returns a string, which becomes the
                        // busy message so the overlay and the log always show the same step.
                        CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "File di backup correttamente decompresso");
                    }
                    catch (Exception exc)
                    {
                        _log.Error("SyncToolManager_CompletedDecompressingNewClientDatabase", exc);
                    }
                }),
                DispatcherPriority.Send
            ); // Dispatcher.Invoke
        }

        /// <summary>
        /// Informational step only: busy state and the install button are left as they are because
        /// the pipeline continues.
        /// </summary>
        void SyncToolManager_StartingDecompressingNewClientDatabase(object sender, EventArgs e)
        {
            Dispatcher.Invoke(
                new MyDelegate(() =>
                {
                    try
                    {
                        _log.Info("SyncToolManager_StartingDecompressingNewClientDatabase");
                        CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Inizio decompressione file di backup...");
                    }
                    catch (Exception exc)
                    {
                        _log.Error("SyncToolManager_StartingDecompressingNewClientDatabase", exc);
                    }
                }),
                DispatcherPriority.Send
            ); // Dispatcher.Invoke
        }

        #endregion

        #region "Restore events"

        /// <summary>
        /// One of the four run-ending paths. The order is: log, clear busy state, re-enable
        /// install, show the error box built from the event's title, description, info text and
        /// exception, then raise the canceled notification with the same args.
        /// </summary>
        void SyncToolManager_ErrorRestoringNewClientDatabase(object sender, Due_ErrorMessageEventArgs e)
        {

            this.Dispatcher.Invoke(
                new MyDelegate(() =>
                {
                    try
                    {
                        _log.Error("SyncToolManager_ErrorRestoringNewClientDatabase");
                        // The line cap and the Error kind are passed through to AppendLogMessage
                        // exactly as in the other error handlers.
                        CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Errore durante il restore del database: " + e, Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Error);
                        // Clearing IsGuiBusy here also performs the deferred detach from the
                        // IsGuiBusy setter if the control was unloaded during the generation.
                        this.IsGuiBusy = false;
                        this.InstallBTN.IsEnabled = true;
                        Due_WPFUtils.GuiErrorMessageBox(
                            _log,
                            e.Title,
                            e.Description,
                            e.InfoTxt,
                            e.Exception,
                            true
                            );
                        // The failing event args are forwarded, so listeners of the canceled
                        // notification receive the same error details the message box showed.
                        this.OnConnectionGenerationCanceled(this, e);
                    }
                    catch (Exception exc)
                    {
                        _log.Error("SyncToolManager_ErrorRestoringNewClientDatabase", exc);
                    }
                }),
                DispatcherPriority.Send
            ); // Dispatcher.Invoke
        }

        /// <summary>
        /// The successful end of the pipeline. It uses two independent try blocks: the first
        /// finishes the GUI and raises the completed notification, the second makes the new
        /// database preferential and persists settings, so a failure in one does not skip the
        /// other.
        /// </summary>
        void SyncToolManager_CompletedRestoringNewClientDatabase(object sender, EventArgs e)
        {
            this.Dispatcher.Invoke(
                new MyDelegate(() =>
                                   {
                                       try
                                       {
                                           try
                                           {
                                               _log.Info("SyncToolManager_CompletedRestoringNewClientDatabase");
                                               CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Backup del database remoto ripristinato nell'istanza locale");
                                               this.IsGuiBusy = false;
                                               this.InstallBTN.IsEnabled = true;
                                               // The completed notification carries null args, so
                                               // listeners cannot rely on receiving details through
                                               // it.
                                               this.OnConnectionGenerationCompleted(this, null);
                                           }
                                           catch (Exception exc)
                                           {
                                               Due_WPFUtils.GuiErrorMessageBox(
                                                   _log,
                                                   "Errore di salvataggio connessione",
                                                   "Non è possibile salvare la connessione con i dati forniti. " + exc.Message,
                                                   exc,
                                                   true
                                                   );
                                           }

                                           // Setta il database come preferenziale
                                           try
                                           {
                                               // The full database name is derived from a fresh
                                               // connection built from the current text fields by
                                               // GetNewConnection, not from the context that was
                                               // passed to the worker when the install started.
                                               SyncToolManager.PreferentialDatabaseFullName = Due_DbUtils.GetFullDbName(GetNewConnection());
                                               // The preferential database is only a property on
                                               // the manager until this call saves settings from
                                               // all managers and reloads them.
                                               Due_SettingsHandler.SaveFromManagersAndReload();
                                           }
                                           catch (Exception exc)
                                           {
                                               Due_WPFUtils.GuiErrorMessageBox(
                                                   _log,
                                                   "Errore di impostazione database preferenziale",
                                                   "La connessione con i dati forniti è stata generata ed impostata, ma il sistema non è stato in grado di aprirla. " + exc.Message,
                                                   exc,
                                                   true
                                                   );
                                           }
                                       }
                                       catch(Exception exc)
                                       {
                                           _log.Error("SyncToolManager_CompletedRestoringNewClientDatabase", exc);
                                       }
                                   }),
                DispatcherPriority.Send
            ); // Dispatcher.Invoke
        }

        /// <summary>
        /// Informational step announcing the local restore; the GUI stays busy until a completed or
        /// error restore event arrives.
        /// </summary>
        void SyncToolManager_StartingRestoringNewClientDatabase(object sender, EventArgs e)
        {

            this.Dispatcher.Invoke(
                new MyDelegate(() =>
                {
                    try
                    {
                        _log.Info("SyncToolManager_CompletedDownloadingNewClientDatabase");
                        CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Inizio del ripristino del database locale");
                    }
                    catch (Exception exc)
                    {
                        _log.Error("SyncToolManager_StartingRestoringNewClientDatabase", exc);
                    }
                }),
                DispatcherPriority.Send
            ); // Dispatcher.Invoke
        }

        #endregion

        #region "Download events"

        /// <summary>
        /// Marks the end of the download step; busy state stays on because restore follows.
        /// </summary>
        void SyncToolManager_CompletedDownloadingNewClientDatabase(object sender, AsyncCompletedEventArgs e)
        {
            
            this.Dispatcher.Invoke(
                new MyDelegate(() =>
                {
                    try
                    {
                        _log.Info("SyncToolManager_CompletedDownloadingNewClientDatabase");
                        CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Download del database completato");
                    }
                    catch (Exception exc)
                    {
                        _log.Error("SyncToolManager_CompletedDownloadingNewClientDatabase", exc);
                    }
                }),
                DispatcherPriority.Send
                ); // Dispatcher.Invoke
        }

        /// <summary>
        /// The tens bucket of the last download percentage that produced a log line. It starts at
        /// 0, so the first message appears once progress reaches 10%.
        /// </summary>
        private int _lastDecadePercentDownloadProgress;

        void SyncToolManager_NewClientDatabaseDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            int currentDecadePercentDownloadProgress;
            try
            {
                // Integer division maps the percentage to a bucket: 37 → 3 and 40 → 4. Starting
                // from 0, events at 5, 12, 19 and 23 percent give buckets 0, 1, 1 and 2, so only
                // 12 and 23 are logged.
                currentDecadePercentDownloadProgress = e.ProgressPercentage / 10;
                // The bucket comparison runs on the raising thread, before any dispatch, so the
                // many small progress events cost no UI round trip unless the bucket actually
                // changed.
                if (currentDecadePercentDownloadProgress != _lastDecadePercentDownloadProgress)
                {
                    _lastDecadePercentDownloadProgress = currentDecadePercentDownloadProgress;

                    this.Dispatcher.Invoke(
                        new MyDelegate(() =>
                        {
                            try
                            {
                                _log.Info("SyncToolManager_NewClientDatabaseDownloadProgressChanged");
                                // The logged line shows the exact percentage and byte counts of
                                // the event that crossed the bucket, not the bucket boundary
                                // itself.
                                CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, String.Format("Download: {0}% ({1} bytes su {2})",
                                    e.ProgressPercentage, e.BytesReceived, e.TotalBytesToReceive));
                            }
                            catch (Exception exc)
                            {
                                _log.Error("SyncToolManager_NewClientDatabaseDownloadProgressChanged (1)", exc);
                            }
                        }),
                        DispatcherPriority.Send
                        ); // Dispatcher.Invoke
                }
            }
            catch (Exception exc)
            {
                // The outer catch covers the bucket computation and the Invoke call itself; the
                // inner catch covers only the UI update.
                _log.Error("SyncToolManager_NewClientDatabaseDownloadProgressChanged (2)", exc);
            }
        }

        /// <summary>
        /// First step of the local half of the pipeline, after the server has produced the client
        /// database.
        /// </summary>
        void SyncToolManager_StartingDownloadingNewClientDatabase(object sender, EventArgs e)
        {
                
            this.Dispatcher.Invoke(
                new MyDelegate(() =>
                {
                    try
                    {
                        _log.Info("SyncToolManager_StartingDownloadingNewClientDatabase");
                        CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Inizio del download del database remoto");
                    }
                    catch (Exception exc)
                    {
                        _log.Error("SyncToolManager_StartingDownloadingNewClientDatabase", exc);
                    }
                }),
                DispatcherPriority.Send
                ); // Dispatcher.Invoke
        }
        
        #endregion

        #region "Sontool remote object generation events"

        /// <summary>
        /// Informational: the server finished generating; download, decompress and restore messages
        /// are expected next.
        /// </summary>
        void SyncToolManager_NewClientGenerationCompletedOnServer(object sender, EventArgs e)
        {

            this.Dispatcher.Invoke(
                new MyDelegate(() =>
                {
                    try
                    {
                        _log.Info("SyncToolManager_NewClientGenerationCompletedOnServer");
                        CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Generazione di un nuovo client completata nel server remoto");
                    }
                    catch (Exception exc)
                    {
                        _log.Error("SyncToolManager_NewClientGenerationCompletedOnServer", exc);
                    }
                }),
                DispatcherPriority.Send
                ); // Dispatcher.Invoke
        }

        /// <summary>
        /// The first event of a generation; it only logs, and busy state was already set by
        /// InstallBTN_Click.
        /// </summary>
        void SyncToolManager_StartingNewClientGeneration(object sender, EventArgs e)
        {
            
            this.Dispatcher.Invoke(
                new MyDelegate(() =>
                {
                    try
                    {
                        _log.Info("SyncToolManager_StartingNewClientGeneration");
                        CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Inizio generazione di un nuovo client nel server remoto");
                    }
                    catch (Exception exc)
                    {
                        _log.Error("SyncToolManager_StartingNewClientGeneration", exc);
                    }
                }),
                DispatcherPriority.Send
                ); // Dispatcher.Invoke
        }


        /// <summary>
        /// The event's Description is appended verbatim, so the waiting text shown to the user
        /// comes from the manager, not from this control.
        /// </summary>
        void SyncToolManager_WaitingNewClientGeneration(object sender, Due_MessageEventArgs e)
        {

            this.Dispatcher.Invoke(
                new MyDelegate(() =>
                {
                    try
                    {
                        _log.Info("SyncToolManager_WaitingNewClientGeneration");
                        CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, e.Description);
                    }
                    catch (Exception exc)
                    {
                        _log.Error("SyncToolManager_WaitingNewClientGeneration", exc);
                    }
                }),
                DispatcherPriority.Send
                ); // Dispatcher.Invoke
        }

        /// <summary>
        /// Run-ending path, the same sequence as the restore error. Concatenating e.Exception into
        /// the text uses its string form, and a null exception adds nothing, following string
        /// concatenation rules.
        /// </summary>
        void SyncToolManager_NewClientGenerationFailedOnServer(object sender, Due_ErrorMessageEventArgs e)
        {

            this.Dispatcher.Invoke(
                new MyDelegate(() =>
                {
                    try
                    {
                        _log.Error("SyncToolManager_NewClientGenerationFailedOnServer");
                        CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Fallita generazione di un nuovo client nel server remoto: " +
                            Environment.NewLine +
                            e.Exception, Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Error);
                        this.IsGuiBusy = false;
                        this.InstallBTN.IsEnabled = true;
                        Due_WPFUtils.GuiErrorMessageBox(
                            _log,
                            e.Title,
                            e.Description,
                            e.InfoTxt,
                            e.Exception,
                            true
                            );
                        this.OnConnectionGenerationCanceled(this, e);
                    }
                    catch (Exception exc)
                    {
                        _log.Error("SyncToolManager_NewClientGenerationFailedOnServer", exc);
                    }
                }),
                DispatcherPriority.Send
                ); // Dispatcher.Invoke
        }

        /// <summary>
        /// Run-ending path for errors the manager reports as unexpected. It clears busy state,
        /// re-enables install, shows the error and raises the canceled notification with the
        /// event's args.
        /// </summary>
        void SyncToolManager_NewClientGenerationUnexpectedError(object sender, Due_ErrorMessageEventArgs e)
        {
            this.Dispatcher.Invoke(
                new MyDelegate(() =>
                {
                    try
                    {
                        _log.Error("SyncToolManager_NewClientGenerationUnexpectedError");
                        CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Errore inatteso durante la generazione di un nuovo client nel server remoto." +
                            Environment.NewLine +
                            e.Exception, Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Error);
                        this.IsGuiBusy = false;
                        this.InstallBTN.IsEnabled = true;
                        Due_WPFUtils.GuiErrorMessageBox(
                            _log,
                            e.Title,
                            e.Description,
                            e.InfoTxt,
                            e.Exception,
                            true
                            );
                        this.OnConnectionGenerationCanceled(this, e);
                    }
                    catch (Exception exc)
                    {
                        _log.Error("SyncToolManager_NewClientGenerationUnexpectedError", exc);
                    }
                }),
                DispatcherPriority.Send
            ); // Dispatcher.Invoke
        }
        #endregion

        #endregion

        /// <summary>
        /// Asynchronously creates the new client
        /// </summary>
        private void InstallAsync(object sender, DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker thread. e.Argument is the context passed to
            // RunWorkerAsync in InstallBTN_Click; the "as" cast gives null for any other type.
            // CreateNewClientAsync only starts the work, and the outcome arrives later through the
            // manager events, so this catch sees only exceptions thrown while starting.
            try
            {
                var ctx=e.Argument as Due_SyncToolNewClientGenerationContext;

                SyncToolManager.CreateNewClientAsync(ctx);
            }
            catch (Exception exc)
            {
                var capture=exc;
                // This is a worker thread, so the error box and the GUI reset must be sent to the
                // UI thread; the exception is copied into a local that the lambda closes over.
                this.Dispatcher.Invoke(
                    new MyDelegate(() =>
                    {
                        Due_WPFUtils.GuiErrorMessageBox(
                            _log,
                            "Errore durante la creazione di un nuovo client SyncTool",
                            "Non è stato possibile creare un database locale tramite la rete SyncTool.",
                            null,
                            capture,
                            true
                            );
                        this.IsGuiBusy = false;
                        this.InstallBTN.IsEnabled = true;
                    }),
                    DispatcherPriority.Send
                    ); // Dispatcher.Invoke
            }
        }

        /// <summary>
        /// Base checks run first. Each field check then throws on the first empty value, so the
        /// order of the checks decides which message the user sees.
        /// </summary>
        protected override void CheckParameters()
        {
            base.CheckParameters();

            if (!Due_StringUtils.HasContent(ServerTB.Text))
            {
                throw new InvalidOperationException("E' necessario specificare un server di database");
            }

            if (!Due_StringUtils.HasContent(DbNameTB.Text))
            {
                throw new InvalidOperationException("E' necessario specificare un nome di database da creare");
            }

            if (!Due_StringUtils.HasContent(UsernameTB.Text))
            {
                throw new InvalidOperationException("E' necessario specificare un nome utente per il server di database");
            }

            // A PasswordBox exposes its text through Password, not Text, hence the different
            // property here.
            if (!Due_StringUtils.HasContent(PasswordTB.Password))
            {
                throw new InvalidOperationException("E' necessario specificare una password per il server di database");
            }

            if (!Due_StringUtils.HasContent(ModelNameTB.Text))
            {
                throw new InvalidOperationException("E' necessario specificare un nome modello per il server di database");
            }

        }

        /// <summary>
        /// Three cases. For no rows, the user is told to configure manually. For exactly one row,
        /// its Name goes straight into ServerTB's text with no binding. For several rows, the table
        /// becomes the DataContext and the user picks one.
        /// </summary>
        private void SetAvailableServersOnGui(DataTable servers)
        {
            if (servers == null || servers.Rows.Count == 0)
            {
                MessageBox.Show("Nessun server di database trovato. Configurare la connessione manualmente");
                return;
            }

            // In the single-row case nothing is bound, so ServerTB.SelectedItem stays null, and
            // SafeLoadServerBackupFolderPath falls back to re-enumerating servers to learn whether
            // the instance is local.
            if (servers.Rows.Count == 1)
            {
                var row = servers.Rows[0];
                this.ServerTB.Text = row["Name"].ToString();
                return;
            }

            // The table is set as DataContext, and both the displayed text and the selected value
            // point at the Name column, so a selection puts the server name into ServerTB.Text.
            // Selected items are DataRowView rows, which SafeLoadServerBackupFolderPath reads for
            // IsLocal.
            this.ServerTB.DataContext = servers;

            this.ServerTB.DisplayMemberPath = "Name";
            this.ServerTB.SelectedValuePath = "Name";
        }

        /// <summary>
        /// Ritorna una nuova connessione al database implementata dal control
        /// </summary>
        /// <returns>Una nuova connessione al database, o null</returns>
        public override IDbConnection GetNewConnection()
        {
            // Builds the entity connection string from the same five fields that CheckParameters
            // requires, then creates the connection through the SyncTool alias. The result
            // reflects the fields as they are at the time of the call.
            var connStr = Due_DbUtils.GetEntityConnectionString(
                ServerTB.Text,
                DbNameTB.Text,
                UsernameTB.Text,
                PasswordTB.Password,
                ModelNameTB.Text
                );

            return Due_DbUtils.GetNewConnection(connStr, Due_DbConnectionTypeAliases.DbConnectionTypeAlias_SyncTool);
        }

        #region "gui event handlers"

        private void AutomaticLocalSearchBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //server NAME – server name
                //INSTANCE –   instane name
                //IsLocal - – server local or not
                //sqlserver.exe path
                //Version 
                //IsClustered
                //IsSingleUser
            
                var lst = SmoApplication.EnumAvailableSqlServers(true);
                // SMO's EnumAvailableSqlServers(true) lists only local instances. The returned
                // DataTable has a Name column, used by SetAvailableServersOnGui, and an IsLocal
                // column, used later for the backup path.
                this.SetAvailableServersOnGui(lst);

            }
            catch (Exception exc)
            {
                Due_WPFUtils.GuiErrorMessageBox(
                    _log,
                    "Errore di ricerca server di database",
                    "Non è possibile trovare un server di database locale. "+ exc.Message,
                    exc,
                    ReportErrorsImmediately
                );
            }
        }

        private void AutomaticNetworkSearchBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //server NAME – server name
                //INSTANCE –   instane name
                //IsLocal - – server local or not
                //sqlserver.exe path
                //Version 
                //IsClustered
                //IsSingleUser
                var lst = SmoApplication.EnumAvailableSqlServers(false);
                // Passing false makes SMO enumerate instances visible on the network as well; the
                // same table shape is handed to SetAvailableServersOnGui.
                this.SetAvailableServersOnGui(lst);

            }
            catch (Exception exc)
            {
                Due_WPFUtils.GuiErrorMessageBox(
                    _log,
                    "Errore di ricerca server di database",
                    "Non è possibile trovare un server di database nella rete. "+ exc.Message,
                    exc,
                    ReportErrorsImmediately
                );
            }
        }


        private void LoadServerBackupFolderPathBTN_Click(object sender, RoutedEventArgs e)
        {
            SafeLoadServerBackupFolderPath();
        }

        /// <summary>
        /// Fills ServerBackupFolderPathTB with the SQL Server instance's backup directory and
        /// derives the download location from it. The steps run in order: find out whether the
        /// instance is local, reject an empty name, check the credentials, then query SMO. The
        /// finally at 868 clears busy state on every return.
        /// </summary>
        private void SafeLoadServerBackupFolderPath()
        {
            try
            {
                this.IsGuiBusy = true;

                bool isLocalMachine = false;
                CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Analisi proprietà del server, attendere prego...");

                string selectedServerName = this.ServerTB.Text;

                // A row picked from a bound list carries IsLocal directly. When the name was typed
                // or set from a single result, SelectedItem is null and the network list is
                // queried again to find it.
                var srvInfo = ServerTB.SelectedItem as DataRowView;
                if (srvInfo == null)
                {
                    var availableServers = SmoApplication.EnumAvailableSqlServers(false);
                    if (availableServers != null)
                    {
                        // DataTable.Select takes a filter expression, so single quotes in the name
                        // are doubled to keep the literal intact: a'b becomes 'a''b'. Only exactly
                        // one matching row counts; zero or several leave isLocalMachine false.
                        var currRows = availableServers.Select("Name='" + (selectedServerName ?? string.Empty).Replace("'", "''") + "'");
                        if (currRows != null)
                        {
                            if (currRows.Length == 1)
                            {
                                var currRow = currRows[0];
                                if (currRow != null)
                                {
                                    // A missing or non-boolean IsLocal value falls back to false,
                                    // which leads to the non-local branch below.
                                    isLocalMachine = Due_MathUtils.ToBoolNotNullable(currRow["IsLocal"], false);
                                }
                            }
                        }
                    }
                }
                else
                {
                    isLocalMachine = Due_MathUtils.ToBoolNotNullable(srvInfo["IsLocal"], false);
                }

                // The name check comes after the locality lookup, so an empty name still goes
                // through that lookup before stopping here.
                if (!Due_StringUtils.HasContent(selectedServerName))
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log,
                        "Selezionare un server",
                        "L'istanza server selezionata non è valida, o non è stata selezionata/digitata un'istanza valida",
                        null,
                        true);
                    return;
                }

                // Credentials are verified before SMO is used; a false result ends the method with
                // an explanatory box instead of an SMO exception.
                if (!Due_DbUtils.CheckConnectionSafe(selectedServerName, this.UsernameTB.Text, this.PasswordTB.Password))
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log,
                        "Credenziali non valide",
                        "Le credenziali specificate per l'istanza '" + selectedServerName + "' non sono valide",
                        null,
                        true);
                    return;
                }

                // SMO connects with SQL authentication using the same login and password fields
                // that the new client's database settings use.
                ServerConnection sconn = new ServerConnection(selectedServerName, this.UsernameTB.Text, this.PasswordTB.Password);
                var server = new Microsoft.SqlServer.Management.Smo.Server(sconn);
                // Reading BackupDirectory is what makes SMO contact the instance, so connection or
                // permission errors surface here and go to the catch below.
                this.ServerBackupFolderPathTB.Text = server.BackupDirectory;


                // A local instance's backup folder is also reachable as the download target, so it
                // is copied. For a remote instance the download location is cleared and must be
                // entered by hand.
                if (isLocalMachine)
                {
                    this.DownloadLocationFolderPathTB.Text = this.ServerBackupFolderPathTB.Text;
                }
                else
                {
                    this.DownloadLocationFolderPathTB.Text = string.Empty;
                }
            }
            catch (Exception exc)
            {
                // The error box is shown through the dispatcher. If showing it with its last
                // argument true throws, a second attempt is made with false, and the inner finally
                // also clears busy state.
                Dispatcher.Invoke(
                new MyDelegate(() =>
                    {
                        try
                        {
                            Due_WPFUtils.GuiErrorMessageBox(_log,
                                                        "Errore inatteso",
                                                        "Errore durante la ricerca dei percorsi di salvataggio dei backups nel server di database",
                                                        null,
                                                        exc,
                                                        true);
                        }
                        catch
                        {
                            Due_WPFUtils.GuiErrorMessageBox(_log,
                                                        "Errore inatteso",
                                                        "Errore durante la ricerca dei percorsi di salvataggio dei backups nel server di database",
                                                        null,
                                                        exc,
                                                        false);
                        }
                        finally
                        {
                            this.IsGuiBusy = false;
                        }
                    }),
                    DispatcherPriority.Send); // Dispatcher.Invoke
            }
            finally
            {
                // Runs on success, on the early returns at 809 and 819, and after the catch, so
                // the busy overlay never stays on after this method.
                this.IsGuiBusy = false;
            }
        }

        private void ServerTB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// One worker serves every install. BackgroundWorker.RunWorkerAsync throws
        /// InvalidOperationException while a run is in progress, which is why InstallBTN_Click
        /// checks IsBusy first.
        /// </summary>
        private BackgroundWorker _installWorker = new BackgroundWorker();

        private void InstallBTN_Click(object sender, RoutedEventArgs e)
        {
            // Both guards silently ignore the click: the first while any GUI operation is running,
            // the second while the previous worker run has not returned.
            if (IsGuiBusy) return;
            if (_installWorker.IsBusy) return;

            Due_SyncToolWebServerWSClient.Due_SyncToolWS.SyncToolHooksExclusionsSchema[] schemas;

            try
            {
                //... Fires started event
                OnConnectionGenerationStarted(sender, e);

                // check exclusions
                schemas = GetSelectedExclusionSchemas();

                // Null means ExclusionsDG has no schema array yet, so the schemas were never
                // downloaded. An empty array means they were downloaded but none is checked. These
                // two cases are handled differently.
                if (schemas == null)
                {
                    this.CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Nessuno schema di esclusione caricato", Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Warning);

                    MessageBox.Show(
                        "Non è stata scaricata la lista degli schemi di esclusione !\r\n" +
                        "La lista verrà scaricata dopo avere premuto il pulsante 'OK'",
                        "Schemi di esclusione non trovati",
                        MessageBoxButton.OK
                    );

                    // ItemsSource is null at this point, so the non-forced download does fetch the
                    // schemas. The method then returns, so the user must review the list and click
                    // install again.
                    DownloadExclusionSchemasIfNeeded(false);
                    
                    return;
                } 
                else 
                if (schemas.Length == 0)
                {
                    // The warning reports how many schemas the grid holds, so the user can see
                    // that a choice was available.
                    this.CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, String.Format("{0} schemi di esclusione sono stati caricati, ma nessuno è stato selezionato", ExclusionsDG.Items.Count), Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Warning);

                    // Only an explicit Yes continues: any other result aborts, because with no
                    // exclusions the whole database would be synchronised and downloaded.
                    if (
                        MessageBox.Show(
                                String.Format(
                                    "Non è stato selezionato nessuno schema di esclusione tra i {0} disponibili.\r\n" +
                                    "Sei sicuro di volere procedere ugualmente ?\r\n" +
                                    "Se si procede, la sincronizzazione verrà applicata all'intero database, e tutti i dati verranno scaricati integralmente dal server",
                                    ExclusionsDG.Items.Count
                                ),
                                "Nessuno schema di esclusione selezionato",
                                MessageBoxButton.YesNo
                            ) !=
                            MessageBoxResult.Yes
                    )
                    {
                        this.CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Nessuno schema di esclusione selezionato, procedura abortita dall'utente", Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Warning);
                        return;
                    }
                    else
                    {
                        this.CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Nessuno schema di esclusione selezionato: l'utente decide di procedere ugualmente", Due_WPFUtils.DefaultLogTextBoxMaxLines, Due_GenericOperations.Warning);
                    }
                }
            }
            catch (Exception exc)
            {
                _log.Error("InstallBTN_Click", exc);
                Due_WPFUtils.GuiErrorMessageBox(
                    _log,
                    "Installazione interrotta dopo i controlli preliminari",
                    null,
                    null,
                    exc,
                    true
                    );
                return;
            }

            // Prepara l'ambiente per il setup
            this.IsGuiBusy = true;
            this.InstallBTN.IsEnabled = false;
            this.CurrentStateBusyMessage = Due_WPFUtils.AppendLogMessage(LogTB, "Inizializzazione, attendere prego...");

            // A snapshot of all fields at this moment. The worker and manager use this object, so
            // edits made to the fields after this line do not affect the running generation.
            var wsParams = GetNewClientCreationContext();

            // Validity rules belong to the context; its diagnostics supply the short description
            // shown when something is missing or wrong.
            if (!wsParams.IsValid)
            {
                this.InstallBTN.IsEnabled = true;
                IsGuiBusy = false;
                Due_WPFUtils.GuiErrorMessageBox(_log,
                                        "Dati errati o non sufficienti",
                                        wsParams.GetDiagnostics().FailedShortDescription,
                                        null,
                                        null,
                                        true);
                return;
            }
            
            // Inizia il lavoro in background...
            try
            {
                // The context becomes DoWorkEventArgs.Argument in InstallAsync on the worker
                // thread.
                _installWorker.RunWorkerAsync(wsParams);
            }
            catch (Exception exc)
            {
                var capture = exc;
                // If the worker cannot start, the GUI is restored and the error shown. Then
                // removal of the remote client named in NewRemoteUserUidTB is attempted, using the
                // live field values; a failure of that removal gets its own message box.
                Dispatcher.Invoke(
                    new MyDelegate(() =>
                    {
                        try
                        {
                            this.InstallBTN.IsEnabled = true;
                            IsGuiBusy = false;
                            Due_WPFUtils.GuiErrorMessageBox(
                                _log,
                                "Errore durante la creazione di un nuovo client SyncTool",
                                "Non è stato possibile creare un database locale tramite la rete SyncTool.",
                                null,
                                capture,
                                true
                                );

                            SyncToolManager.SyncToolClientsManager.RemoveClient(
                                ServiceBaseUriTB.Text,
                                ServiceUidTB.Text,
                                ServicePwdTB.Password,
                                NewRemoteUserUidTB.Text
                                );
                        }
                        catch (Exception excc)
                        {
                            Due_WPFUtils.GuiErrorMessageBox(
                                _log,
                                "Errore durante l'eliminazione del nuovo client SyncTool",
                                "Non è stato possibile eliminare il client SyncTool appena generato.",
                                null,
                                excc,
                                true
                                );
                        }
                    }),
                    DispatcherPriority.Send
                    ); // Dispatcher.Invoke
            }

        }

        /// <summary>
        /// Ritorna gli schemi di esclusione correntemente selezionati
        /// </summary>
        /// <returns></returns>
        Due_SyncToolWebServerWSClient.Due_SyncToolWS.SyncToolHooksExclusionsSchema[] GetSelectedExclusionSchemas()
        {
            // The "as" cast yields null when the grid was never filled, or was filled with
            // something other than a schema array; that null is what InstallBTN_Click treats as
            // "not downloaded".
            var items = this.ExclusionsDG.ItemsSource as Due_SyncToolWebServerWSClient.Due_SyncToolWS.SyncToolHooksExclusionsSchema[];
            if (items == null)
            {
                return null;
            }

            // Only rows whose IsExcluded is true are kept. The result can be an empty array, which
            // callers treat differently from null.
            return items.Where(e => e.IsExcluded == true).ToArray();
        }
        
        /// <summary>
        /// Turns the checked schemas into a CSV of their IDs for the generation context, and passes
        /// on the null from GetSelectedExclusionSchemas when nothing was loaded.
        /// </summary>
        string GetSelectedExclusionSchemasCsv()
        {
            var selectedItems = GetSelectedExclusionSchemas();

            if (selectedItems==null)
            {
                return null;
            }

            // The IDs are boxed into an object array because that is the form passed to ToCsv; the
            // builder-like result is turned into a string.
            var exclusions = selectedItems.Select(a => a.ID).Cast<object>().ToArray();
            return Due_StringUtils.ToCsv(exclusions).ToString();
        }

        /// <summary>
        /// Without force, schemas are fetched only when the grid is empty. With force, the grid is
        /// replaced by a new download, which discards the user's checks, as the confirmation at
        /// 1531 warns. The fetch runs synchronously on the caller's thread.
        /// </summary>
        void DownloadExclusionSchemasIfNeeded(bool force)
        {
            // Scarica gli schemi di esclusione 
            if ((this.ExclusionsDG.ItemsSource == null) || force)
            {
                this.ExclusionsDG.ItemsSource = SyncToolManager.GetServerExclusionSchemas(ServiceBaseUriTB.Text, ServiceUidTB.Text, ServicePwdTB.Password);
            }
        }
        
        /// <summary>
        /// Returns options for Sync Tool server client generation for current wpf control state
        /// </summary>
        Due_SyncToolNewClientGenerationContext GetNewClientCreationContext()
        {
            // Info = { ... } is a nested object initializer: it sets properties on the Info
            // instance the context already holds, rather than assigning a new one, so the context
            // must create Info itself.
            var info=new Due_SyncToolNewClientGenerationContext {
                ServiceBaseUri = this.ServiceBaseUriTB.Text,
                ServiceUid = this.ServiceUidTB.Text,
                ServicePwd = this.ServicePwdTB.Password,
                Info = {
                        Username = this.NewRemoteUserUidTB.Text,
                        Password = this.NewRemoteUserPwdTB.Text,
                        Email = this.NewRemoteUserEmailTB.Text,
                        Question = this.NewRemoteUserQuestionTB.Text,
                        Answer = this.NewRemoteUserAnswerTB.Text,
                        
                        CompanyFullName = this.CompanyFullNameTB.Text,
                        CompanyAddress = this.CompanyAddressTB.Text,
                        CompanyZIP = this.CompanyZIPTB.Text,
                        CompanyCity = this.CompanyCityTB.Text,
                        CompanyProvince = this.CompanyProvinceTB.Text,
                        CompanyBusinessCode = this.CompanyBusinessCodeTB.Text,
                        CompanyFiscalCode = this.CompanyFiscalCodeTB.Text,
                        CompanyTelephone = this.CompanyTelephoneTB.Text,
                        CompanyFax = this.CompanyFaxTB.Text,
                        CompanyWebSite = this.CompanyWebSiteTB.Text,
                        CompanyEmail = this.CompanyEmailTB.Text,

                        WarehouseAlreadyExists = Due_MathUtils.ToBoolNotNullable(this.WarehouseAlreadyExistsCB.IsChecked, false),
        
                        WarehouseName = this.WarehouseNameTB.Text,
                        WarehouseCode = this.WarehouseCodeTB.Text,
                        
                        ShopCustomerAlreadyExists = Due_MathUtils.ToBoolNotNullable(this.ShopCustomerAlreadyExistsCB.IsChecked, false),
                        ShopCustomerFullName1 = this.ShopCustomerFullName1TB.Text,
                        ShopCustomerFullName2 = this.ShopCustomerFullName2TB.Text,
                        ShopCustomerNotes = this.ShopCustomerNotesTB.Text,
                        ShopCustomerCurrency = this.ShopCustomerCurrencyTB.Text,
                        ShopCustomerLanguageId = Due_MathUtils.ToInt32Nullable( this.ShopCustomerLanguageIdTB.Text),
                        ShopCustomerCode = this.ShopCustomerCodeTB.Text,
                        ShopCustomerVATCode = this.ShopCustomerVATCodeTB.Text,

                        CashRegisterAlreadyExists = Due_MathUtils.ToBoolNotNullable(this.CashRegisterAlreadyExistsCB.IsChecked, false),
                        CashRegisterDescription = this.CashRegisterDescriptionTB.Text,

                        // Database settings
                        DatabaseServerAddress = this.ServerTB.Text,
                        DatabaseName = this.DbNameTB.Text,
                        DatabaseUsername = this.UsernameTB.Text,
                        DatabasePassword = this.PasswordTB.Password,
                        DatabaseModelName = this.ModelNameTB.Text,

                        

                        // The target machine DownloadLocationFolderPath
                        DownloadLocationFolderPath = this.DownloadLocationFolderPathTB.Text,


                        // The remote machine ServerBackupFolderPath
                        ServerBackupFolderPath = this.ServerBackupFolderPathTB.Text,

                        SectionalAlreadyExists= Due_MathUtils.ToBoolNotNullable(this.SectionalAlreadyExistsCB.IsChecked, false),
                        SectionalName= this.SectionalNameTB.Text,
                        SectionalAccountancyCode= this.SectionalAccountancyCodeTB.Text,
            

                        // Exclusion Schemas
                        ExclusionSchemasCsv = GetSelectedExclusionSchemasCsv(),
                }
            };

            // The context is returned as built; callers check IsValid before using it.
            return info;
        }

        #endregion

        /// <summary>
        /// Elimina il client remoto indicato
        /// </summary>
        private void RemoveClientBTN_Click(object sender, RoutedEventArgs e)
        {
            // The name is read once at the start, so the confirmation and error texts name the
            // client as it was when the button was pressed.
            var userName = NewRemoteUserUidTB.Text;

            try
            {
                this.IsGuiBusy = true;
                CurrentStateBusyMessage = string.Format("Verifica esistenza in corso del client '{0}'...", userName);
                // Existence is checked against the remote list first, so a missing client produces
                // a clear message instead of a failed removal call.
                var clientsList = SyncToolManager.SyncToolClientsManager.GetClientsUsernamesList(
                    ServiceBaseUriTB.Text,
                    ServiceUidTB.Text,
                    ServicePwdTB.Password
                    );

                // A null list is treated like a missing user. Contains uses exact, case-sensitive
                // string equality, so a name differing only in case is reported as nonexistent.
                if ((clientsList == null) || !clientsList.Contains(userName))
                {
                    Due_UserWpfControl.ShowMessage(
                        _log,
                        "Utente inesistente",
                        string.Format("Impossibile eliminare l'utente '{0}', in quanto non esiste nella rete SyncTool del server {1}",
                            userName,
                            ServiceBaseUriTB.Text
                            )
                    );

                    return;
                }

                // The confirmation text states that pending sync transactions pass to the service
                // user in ServiceUidTB; removal runs only if ShowConfirm returns true.
                if (Due_UserWpfControl.ShowConfirm(
                        _log,
                        "Conferma eliminazione",
                        string.Format(
                            "Sei sicuro di volere eliminare il client '{0}' ?\r\nL'eliminazione comporterà l'esclusione permanente dalla rete SyncTool del server {1}.\r\nQualsiasi transazione di sincronia pendente sarà attribuita all'utente '{2}'",
                            userName,
                            ServiceBaseUriTB.Text,
                            ServiceUidTB.Text
                            )
                    )
                )
                {
                    CurrentStateBusyMessage = string.Format("Eliminazione in corso del client '{0}'...", userName);
                    SyncToolManager.SyncToolClientsManager.RemoveClient(
                        ServiceBaseUriTB.Text,
                        ServiceUidTB.Text,
                        ServicePwdTB.Password,
                        NewRemoteUserUidTB.Text
                        );

                    // The success text is kept in the busy message and reused for the confirmation
                    // box, so both show the same wording.
                    CurrentStateBusyMessage = string.Format("Il client '{0}' è stato correttamente eliminato dalla rete SyncTool", userName);
                    Due_UserWpfControl.ShowMessage(
                        _log,
                        Due_StringUtils.OK,
                        CurrentStateBusyMessage
                    );
                }
            }
            catch (Exception exc)
            {
                Due_WPFUtils.GuiErrorMessageBox(
                    _log,
                    "Errore durante la rimozione del client dalla rete SyncTool",
                    "Non è stato possibile eliminare il client '" + userName + "' dalla rete SyncTool.",
                    null,
                    exc,
                    true
                );
            }
            finally
            {
                // Clears busy state on every exit: success, unknown user, declined confirmation or
                // exception.
                IsGuiBusy = false;
            }
        }

        /// <summary>
        /// Verifica la raggiungibilità del web service
        /// </summary>
        private void VerifyRemoteServiceSettingsBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsGuiBusy = true;
                CurrentStateBusyMessage = "Verifica delle impostazioni di connessione al server SyncTool...";
                // Success is assumed when this call returns without throwing; any failure reaches
                // the catch and its error box. The meaning of the null and boolean arguments is
                // defined by the manager.
                SyncToolManager.CheckWebServiceAvailability(
                    null,
                    ServiceBaseUriTB.Text,
                    ServiceUidTB.Text,
                    ServicePwdTB.Password,
                    true,
                    true,
                    false
                );

                // Schemas are fetched only if the grid is still empty, so an existing selection
                // survives a repeated verification.
                DownloadExclusionSchemasIfNeeded(false);

                CurrentStateBusyMessage = "Impostazioni verificate con successo !";

                Due_UserWpfControl.ShowMessage(_log,
                    Due_StringUtils.OK,
                    "Impostazioni verificate con successo !"
                );
            }
            catch (Exception exc)
            {
                Due_WPFUtils.GuiErrorMessageBox(
                    _log,
                    "Errore durante la verifica delle impostazioni di connessione al server SyncTool",
                    null,
                    null,
                    exc,
                    true
                );
            }
            finally
            {
                this.IsGuiBusy = false;
            }
        }

        /// <summary>
        /// Verifica le impostazioni inserite e scarica gli schemi di esclusione
        /// </summary>
        private void VerifyAllBTN_Click(object sender, RoutedEventArgs e)
        {
            // Unlike VerifyRemoteServiceSettingsBTN_Click, this checks only the context's own
            // validity, with no explicit availability call, then downloads the schemas if they are
            // missing. The started notification is raised first.
            try
            {
                //... Fires started event
                OnConnectionGenerationStarted(sender, e);

                this.IsGuiBusy = true;
                CurrentStateBusyMessage = "Verifica delle impostazioni di connessione al server SyncTool...";

                var ctx = GetNewClientCreationContext();
                if (!ctx.IsValid)
                {
                    // Busy is cleared before the error box so the overlay does not sit over it;
                    // the finally clears it again.
                    this.IsGuiBusy = false;
                    Due_WPFUtils.GuiErrorMessageBox(_log,
                                            "Dati errati o non sufficienti",
                                            ctx.GetDiagnostics().FailedShortDescription,
                                            null,
                                            null,
                                            true);
                }
                else
                {
                    CurrentStateBusyMessage = "Impostazioni verificate con successo, scarico gli schemi di esclusione...";
                    DownloadExclusionSchemasIfNeeded(false);


                    // The message asks the user to review the schema selection, since
                    // InstallBTN_Click treats "none checked" as a case that needs confirmation.
                    const string msg = "Impostazioni verificate con successo !\r\nVerificare la selezione degli schemi di esclusione nell'apposito box";
                    CurrentStateBusyMessage = msg;
                    Due_UserWpfControl.ShowMessage(_log,
                        Due_StringUtils.OK,
                        msg
                    );
                }
            }
            catch (Exception exc)
            {
                Due_WPFUtils.GuiErrorMessageBox(
                    _log,
                    "Errore durante la verifica delle impostazioni",
                    null,
                    null,
                    exc,
                    true
                );
            }
            finally
            {
                this.IsGuiBusy = false;
            }
        }


        /// <summary>
        /// Verifica l'esistenza del client nella rete SyncTool
        /// </summary>
        private void CheckClientExistenceBTN_Click(object sender, RoutedEventArgs e)
        {
            // Three outcomes are reported separately: no list at all, an empty list, and whether
            // the name in NewRemoteUserUidTB is among the returned usernames.
            try
            {
                this.IsGuiBusy = true;
                CurrentStateBusyMessage = "Verifica esistenza del client nel server SyncTool...";
                var users = SyncToolManager.SyncToolClientsManager.GetClientsUsernamesList(
                    ServiceBaseUriTB.Text,
                    ServiceUidTB.Text,
                    ServicePwdTB.Password
                );

                if (users == null)
                {
                    CurrentStateBusyMessage = "Nessuna lista utenti ritornata !";
                    Due_UserWpfControl.ShowWarning(_log,
                        Due_StringUtils.OK,
                        CurrentStateBusyMessage					
                    );
                    return;
                }

                if (users.Length == 0)
                {
                    CurrentStateBusyMessage = "Nessun utente ritornato !";
                    Due_UserWpfControl.ShowWarning(_log,
                        Due_StringUtils.OK,
                        CurrentStateBusyMessage
                    );
                    return;
                }

                // Exact, case-sensitive match against the returned usernames, the same rule
                // RemoveClientBTN_Click uses.
                if (users.Contains(this.NewRemoteUserUidTB.Text))
                {
                    CurrentStateBusyMessage = "L'utente '" + this.NewRemoteUserUidTB.Text + "' ESISTE già nella rete SyncTool";
                }
                else
                {
                    CurrentStateBusyMessage = "L'utente '" + this.NewRemoteUserUidTB.Text + "' NON ESISTE nella rete SyncTool";
                }

                Due_UserWpfControl.ShowMessage(_log,
                    Due_StringUtils.OK,
                    CurrentStateBusyMessage
                );
            }
            catch (Exception exc)
            {
                Due_WPFUtils.GuiErrorMessageBox(
                    _log,
                    "Errore inatteso",
                    "Errore durante il download della lista utenti",
                    null,
                    exc,
                    true
                );
            }
            finally
            {
                this.IsGuiBusy = false;
            }
        }

        private void ShowExistingClientsBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsGuiBusy = true;
                CurrentStateBusyMessage = "Ricerca utenti nel server SyncTool...";
                // The same null and empty handling as CheckClientExistenceBTN_Click, but the whole
                // list is then shown.
                var users = SyncToolManager.SyncToolClientsManager.GetClientsUsernamesList(
                    ServiceBaseUriTB.Text,
                    ServiceUidTB.Text,
                    ServicePwdTB.Password
                );

                if (users == null)
                {
                    CurrentStateBusyMessage = "Nessuna lista utenti ritornata !";
                    Due_UserWpfControl.ShowWarning(_log,
                        Due_StringUtils.OK,
                        CurrentStateBusyMessage
                    );
                    return;
                }

                if (users.Length == 0)
                {
                    CurrentStateBusyMessage = "Nessun utente ritornato !";
                    Due_UserWpfControl.ShowWarning(_log,
                        Due_StringUtils.OK,
                        CurrentStateBusyMessage
                    );
                    return;
                }

                // The users are joined with line breaks, so the message lists one username per
                // line after the service URI.
                CurrentStateBusyMessage = string.Format("Lista utenti presenti nella rete del server SyncTool {0}:\r\n{1}",
                    ServiceBaseUriTB.Text,
                    Due_StringUtils.ToCsv(users, "\r\n", true)
                );

                Due_UserWpfControl.ShowMessage(_log,
                    Due_StringUtils.OK,
                    CurrentStateBusyMessage
                );
            }
            catch (Exception exc)
            {
                Due_WPFUtils.GuiErrorMessageBox(
                    _log,
                    "Errore inatteso",
                    "Errore durante il download della lista utenti",
                    null,
                    exc,
                    true
                );
            }
            finally
            {
                this.IsGuiBusy = false;
            }
        }

        private void ShowExistingEmailsBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsGuiBusy = true;
                CurrentStateBusyMessage = "Ricerca email dei clients nel server SyncTool...";
                // The emails of existing clients, with the same null, empty and listing handling
                // as the username list.
                var email = SyncToolManager.SyncToolClientsManager.GetClientsEmailsList(
                    ServiceBaseUriTB.Text,
                    ServiceUidTB.Text,
                    ServicePwdTB.Password
                );

                if (email == null)
                {
                    CurrentStateBusyMessage = "Nessuna lista email ritornata !";
                    Due_UserWpfControl.ShowWarning(_log,
                        Due_StringUtils.OK,
                        CurrentStateBusyMessage					
                    );
                    return;
                }

                if (email.Length == 0)
                {
                    CurrentStateBusyMessage = "Nessuna email ritornata !";
                    Due_UserWpfControl.ShowWarning(_log,
                        Due_StringUtils.OK,
                        CurrentStateBusyMessage
                    );
                    return;
                }

                // One email per line, joined with the same separator and flag as the username
                // listing.
                CurrentStateBusyMessage = string.Format("Lista email dei clients presenti nella rete del server SyncTool {0}:\r\n{1}",
                    ServiceBaseUriTB.Text,
                    Due_StringUtils.ToCsv(email, "\r\n", true)
                );

                Due_UserWpfControl.ShowMessage(_log,
                    Due_StringUtils.OK,
                    CurrentStateBusyMessage
                );
            }
            catch (Exception exc)
            {
                Due_WPFUtils.GuiErrorMessageBox(
                    _log,
                    "Errore inatteso",
                    "Errore durante il download della lista email",
                    null,
                    exc,
                    true
                );
            }
            finally
            {
                this.IsGuiBusy = false;
            }
        }

        private void ServiceBaseUriTB_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ServiceBaseUriTB.Text != null)
                {
                    if (ServiceBaseUriTB.Text.EndsWith(DefaultDomain))
                    {
                        var companyName = Due_StringUtils.ToString(ServiceBaseUriTB.Text, string.Empty)
                            .Replace(".syncservice.example", string.Empty)
                            .Replace("http://", string.Empty)
                            .Replace("www.", string.Empty);

                        if (Due_StringUtils.HasContent(companyName))
                        {
                            // The company name is filled only when empty, with the first letter of
                            // each word upper-cased ("alfa" → "Alfa"), so text the user typed is
                            // kept.
                            if (!Due_StringUtils.HasContent(CompanyFullNameTB.Text))
                                CompanyFullNameTB.Text = Due_StringUtils.TransformCasing(companyName,
                                    Due_StringUtils.Due_StringCasingTransform.UpperFirstLetterOfEachWordCasingTransform);

                            // The database name is replaced only when empty or still the initial
                            // default; the upper-cased company name is passed to
                            // GetVelroVelDbName.
                            if (!Due_StringUtils.HasContent(DbNameTB.Text) || DbNameTB.Text == _defaultDbName)
                                DbNameTB.Text = Due_DbUtils.GetVelroVelDbName(companyName.ToUpper());
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                // Failures here are only logged: leaving the field must never interrupt the user
                // with an error box.
                _log.Error(exc);
            }
        }

        private void DownloadExclusionSchemasBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // When schemas are already in the grid, the forced download would wipe the user's
                // checks, so it asks first; with an empty grid it downloads at once.
                if (this.ExclusionsDG.ItemsSource != null)
                {
                    if (MessageBox.Show("Sei sicuro di volere scaricare gli schemi di default dal server ?\r\nGli schemi attualmente nell'editor verranno resettati, e dovrai impostarli nuovamente prima di generare il client","Attenzione",MessageBoxButton.YesNo)!=MessageBoxResult.Yes)
                    {
                        return;
                    }
                }
                
                // Forced, so the grid is always replaced by the server's current schemas, with
                // every check reset.
                DownloadExclusionSchemasIfNeeded(true);
            }
            catch (Exception exc)
            {
                Due_WPFUtils.GuiErrorMessageBox(
                    _log,
                    "Errore inatteso",
                    "Errore durante il download degli schemi di esclusione",
                    null,
                    exc,
                    true
                );
            }
        }
    }

}
