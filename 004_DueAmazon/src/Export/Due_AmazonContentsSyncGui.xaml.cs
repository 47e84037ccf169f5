/*
 * A WPF tool control, exported through MEF as a single shared instance, shows the progress of the
 * Amazon contents upload and lets the user start, stop, clear or regenerate the upload plan. When
 * the control initializes, it subscribes to the uploader's plan, item and login events. Each
 * handler queues its work on the UI dispatcher, where it updates the work-plan view and appends a
 * line to the log text box. Execute later binds the three command buttons to the same sync
 * manager. That manager is fetched lazily from the managers pool and is shared by the event
 * handlers and the click handlers.
 */
using Due.Sys;
using Due.Utils;
using Due.Windows.Wpf;
using log4net;
using System;
using System.Windows;
using Due.Windows;
using System.Windows.Threading;
using System.ComponentModel.Composition;


namespace Due.Amazon.Export
{
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(Due_AmazonContentsSyncGui))]
    [ExportMetadata("ConfigurationGui", "Due.Amazon.Export." + nameof(Due_AmazonContentsSyncConfig))]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Tools")]
    [ExportMetadata("Group1", "Amazon")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginAmazonSync;component/Res/Images/Due_AmazonContentsSyncGui.png")]
    public partial class Due_AmazonContentsSyncGui : Due_UserWpfControl
    {


        #region Static fields


        /// <summary>
        /// One logger shared by every instance; dispatcher callbacks use it to record errors
        /// without showing them to the user.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_AmazonContentsSyncGui));


        #endregion





        #region Private fields


        /// <summary>
        /// Backing field for AmazonSyncManager; it stays null until the property is first read.
        /// </summary>
        private Due_AmazonSyncManager _lazyAmazonSyncManager;


        #endregion








        #region Public properties


        public Due_AmazonSyncManager AmazonSyncManager
        {
            get
            {
                // The instance asks the pool only once; every later read returns the cached
                // reference.
                if (_lazyAmazonSyncManager == null)
                {
                    _lazyAmazonSyncManager = Due_ManagersPool.GetManager<Due_AmazonSyncManager>();
                }
                return _lazyAmazonSyncManager;
            }
        }


        #endregion








        #region Commands


        /// <summary>
        /// Sets the button bindings on the UI thread and returns true whether or not binding
        /// succeeded, because a failure is reported inside the delegate through an error message
        /// box.
        /// </summary>
        [Due_CommandDelegateAttribute("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, System.Collections.Hashtable parameters)
        {

            var d = new MyDelegate(delegate
            {
                try
                {
                    StartBTN.DataContext = AmazonSyncManager;

                    StopBTN.DataContext = AmazonSyncManager;
                    
                    PlanBTN.DataContext = AmazonSyncManager;
                }
                catch (Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia utente", ex);
                }

            });

            // Invoke is synchronous, so a caller on another thread waits until the data contexts
            // are assigned.
            this.Dispatcher.Invoke(d);

            return true;
        }

        #endregion







        /// <summary>
        /// Parameterless delegate type used to wrap the code handed to the dispatcher.
        /// </summary>
        public delegate void MyDelegate();






        public Due_AmazonContentsSyncGui()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The same generator is passed to every plan initialization, so the grid columns are built
        /// the same way each time.
        /// </summary>
        private Due_AmazonUpdatesDataGridColumnsGenerator _columnsGenerator = new Due_AmazonUpdatesDataGridColumnsGenerator();

        /// <summary>
        /// Writes straight into LogTB, so it must run on the UI thread; every caller in this class
        /// runs inside a dispatcher delegate.
        /// </summary>
        private void LogUnsafe(string msg)
        {
            Due_WPFUtils.AppendLogMessage(LogTB, msg, 200);
        }





        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);

            // Wiring happens here, before Execute runs, so events raised once the control exists
            // already reach the view.
            WiresUp();
        }




        private void WiresUp()
        {
            // The uploader may raise events off the UI thread. BeginInvoke queues the update at
            // ApplicationIdle priority, so the raising thread does not wait and the UI applies it
            // after higher-priority work. Exceptions are only logged.
            AmazonSyncManager.ContentsUploader.WorkPlanCreated += (wpcSender, wpcEvent) =>
            {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate
                {
                    try
                    {
                        // Underscores in the database name become spaces for display, e.g.
                        // "Shop_Main" appears as "Shop Main".
                        var planTitle = "Stato di avanzamento degli upload dal database '" + AmazonSyncManager.DatabaseFullName.Replace("_", " ") + "' verso Amazon";

                        // Replaces the grid's content with the uploader's current RecordsToUpdate,
                        // so each new plan resets the view.
                        OrdersWebServiceWorkPlan.Initialize(AmazonSyncManager.ContentsUploader.RecordsToUpdate, planTitle, _columnsGenerator);

                        LogUnsafe(planTitle);
                    }
                    catch (Exception ex1)
                    {
                        _log.Error(ex1);
                    }
                }), DispatcherPriority.ApplicationIdle);
            };



            AmazonSyncManager.ContentsUploader.WorkItemStarted += (wpcSender, wpcEvent) =>
            {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate
                {
                    try
                    {
                        // wpcEvent.Value is the queue record; the matching Notify call updates its
                        // row, and its ItemCode labels the log line.
                        OrdersWebServiceWorkPlan.NotifyWorkItemStarted(wpcEvent.Value);

                        LogUnsafe("Inizio elaborazione: " + wpcEvent.Value.ItemCode);
                    }
                    catch (Exception ex1)
                    {
                        _log.Error(ex1);
                    }
                }), DispatcherPriority.ApplicationIdle);
            };


            AmazonSyncManager.ContentsUploader.WorkItemCompleted += (wpcSender, wpcEvent) =>
            {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate
                {
                    try
                    {
                        OrdersWebServiceWorkPlan.NotifyWorkItemCompleted(wpcEvent.Value);

                        LogUnsafe("Successo: " + wpcEvent.Value.ItemCode);
                    }
                    catch (Exception ex1)
                    {
                        _log.Error(ex1);
                    }
                }), DispatcherPriority.ApplicationIdle);
            };

            AmazonSyncManager.ContentsUploader.WorkItemPending += (wpcSender, wpcEvent) =>
            {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate
                {
                    try
                    {
                        OrdersWebServiceWorkPlan.NotifyWorkItemWaiting(wpcEvent.Value);

                        LogUnsafe("In attesa di conferma da Amazon: " + wpcEvent.Value.ItemCode);
                    }
                    catch (Exception ex1)
                    {
                        _log.Error(ex1);
                    }
                }), DispatcherPriority.ApplicationIdle);
            };

            AmazonSyncManager.ContentsUploader.WorkItemFailed += (wpcSender, wpcEvent) =>
            {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate
                {
                    try
                    {
                        OrdersWebServiceWorkPlan.NotifyWorkItemFailed(wpcEvent.Value);

                        LogUnsafe("Fallito: " + wpcEvent.Value.ItemCode);
                    }
                    catch (Exception ex1)
                    {
                        _log.Error(ex1);
                    }
                }), DispatcherPriority.ApplicationIdle);
            };


            // Login events carry no item, so only the plan-level notification and a fixed log line
            // are produced.
            AmazonSyncManager.ContentsUploader.WebServiceLoginFailed += (wpcSender, wpcEvent) =>
            {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate
                {
                    try
                    {
                        OrdersWebServiceWorkPlan.NotifyWebServiceLoginFailed();

                        LogUnsafe("Login fallito");
                    }
                    catch (Exception ex1)
                    {
                        _log.Error(ex1);
                    }
                }), DispatcherPriority.ApplicationIdle);
            };

            AmazonSyncManager.ContentsUploader.WebServiceLoginSucceeded += (wpcSender, wpcEvent) =>
            {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate
                {
                    try
                    {
                        OrdersWebServiceWorkPlan.NotifyWebServiceLoginSucceeded();

                        LogUnsafe("Login eseguito");
                    }
                    catch (Exception ex1)
                    {
                        _log.Error(ex1);
                    }
                }), DispatcherPriority.ApplicationIdle);
            };
        }

        private void StopBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Errors from Stop are logged with their stack and also shown in a message box.
                AmazonSyncManager.Stop();
            }
            catch (Exception ex)
            {
                _log.Error("StopBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void StartBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // When the manager reports it cannot start, a check on running working threads is
                // shown instead, and nothing is started.
                if (!AmazonSyncManager.CanStart)
                {
                    Due_ApplicationStaticEnvironment.SafeVisualCheckForWorkingThreadsRunning("l'invio dei prodotti ad Amazon");
                    return;
                }


                AmazonSyncManager.Start();
            }
            catch (Exception ex)
            {
                _log.Error("UpgradeBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void ClearPlanBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // ClearPlan runs only after an explicit Yes; any other answer leaves the plan
                // untouched.
                if (MessageBox.Show("Sei sicuro di volere svuotare il piano di aggiornamento ? Le modifiche pendenti non saranno aggiornate !", "Conferma piano", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    AmazonSyncManager.ClearPlan();
            }
            catch (Exception ex)
            {
                _log.Error("ClearPlanBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void RegenerateAllProductsBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The full-catalogue plan is generated only after an explicit Yes.
                if (MessageBox.Show("Sei sicuro di volere generare un piano per tutti i prodotti ?", "Conferma piano", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    AmazonSyncManager.GeneratePlanForAllProducts();
            }
            catch (Exception ex)
            {
                _log.Error("RegenerateAllProductsBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }
    }
}
