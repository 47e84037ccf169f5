/*
 * Lets the user start and stop an import of transactions from XML files and shows its progress.
 * The import manager comes from Due_ManagersPool on first use and is cached, so the buttons and
 * the event handlers work on the same instance. OnInitialized subscribes to four progress events
 * of the manager's TransactionsImporter. Each handler switches to the UI thread to update the
 * OrdersWorkPlan grid and append a line to LogTB. Execute, invoked through the command framework,
 * sets the data contexts of the start button, the stop button and the loop-timer panel.
 */
using System;
using System.Collections;
using log4net;
using System.Windows;
using System.Windows.Controls;
using Due.Sys;
using Due.Utils;
using Due.Data;
using System.ComponentModel.Composition;
using System.Timers;
using System.Collections.Concurrent;




namespace Due.XmlFilesTransactionImporter
{
    /// <summary>
    /// Gui per l'importazione delle transazioni ecommerce da file xml
    /// </summary>
    [Export(typeof(Due_XmlFilesTransactionImporterGui))]
[PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
[ExportMetadata("Group0", "Tools")]
[ExportMetadata("Group1", "Transactions")]
[ExportMetadata("GuiType", "WPF")    ]
[ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginXmlFilesTransactionImporter;component/Res/Images/Due_XmlFilesTransactionImporterGui.png")    ]
[ExportMetadata("ConfigurationGui", "Due.XmlFilesTransactionImporter.Due_XmlFilesTransactionImporterConfigGui")]                     
  
    public partial class Due_XmlFilesTransactionImporterGui : Due_UserWpfControl
    {
        /// <summary>
        /// Backing field for the property below. It stays null until the first read, then keeps the
        /// pooled manager for the life of the control.
        /// </summary>
        private Due_XmlFilesTransactionsImporterManager _lazyXmlFilesTransactionsImporterManager;          
        public Due_XmlFilesTransactionsImporterManager XmlFilesTransactionsImporterManager
        {
            get
            {
                // Only the first read asks the pool; later reads return the cached reference.
                if (_lazyXmlFilesTransactionsImporterManager == null)
                {
                    _lazyXmlFilesTransactionsImporterManager = Due_ManagersPool.GetManager<Due_XmlFilesTransactionsImporterManager>();
                }
                return _lazyXmlFilesTransactionsImporterManager;
            }
        }

        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_XmlFilesTransactionImporterGui));
        private Due_XmlFilesECommerceTransactionImporterDataGridColumnsGenerator _columnsGenerator = new Due_XmlFilesECommerceTransactionImporterDataGridColumnsGenerator();
        public Due_XmlFilesTransactionImporterGui()
        {            
            InitializeComponent(); 
        }

        /// <summary>
        /// Writes straight to LogTB, so callers must already be on the UI thread. Every caller in
        /// this class reaches it from inside Dispatcher.Invoke.
        /// </summary>
        private void LogUnsafe(string msg)
        {
            Due_WPFUtils.AppendLogMessage(LogTB, msg, 200);
        }

        /// <summary>
        /// The work runs synchronously on the UI thread through Dispatcher.Invoke. Any failure is
        /// shown in an error box and not rethrown, so the method returns true whether or not the
        /// bindings were set.
        /// </summary>
        [Due_CommandDelegateAttribute("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            Dispatcher.Invoke(new MyDelegate(() =>
            {
                try
                {
                    // The XAML bindings of these controls resolve against the objects assigned
                    // here.
                    UpgradeBTN.DataContext = XmlFilesTransactionsImporterManager;
                    StopBTN.DataContext = XmlFilesTransactionsImporterManager;
                    LoopModeTimerInfoSP.DataContext = PluginsManager.GetPlugin<Due_XmlFilesTransactionsImporterWpfPlugin>();                                                                    
                }
                catch (Exception iExc)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia utente", iExc);                    
                }
            }));
            return true;
        }


          
        /// <summary>
        /// Reading XmlFilesTransactionsImporterManager inside WiresUp triggers the pool lookup. The
        /// manager is therefore fetched at initialization, before any Execute call.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            WiresUp();         
        }

        private void WiresUp()
        {
            // On a new work plan, a fresh connection from the catalog's connection manager is used
            // only to read the database name. That name and the source folder go into the heading
            // text. The grid is then filled from TransactionsToImport using the shared column
            // generator.
            XmlFilesTransactionsImporterManager.TransactionsImporter.WorkPlanCreated += (wpcSender, wpcEvent) =>
            {
                // Dispatcher.Invoke is synchronous, so the thread that raises the event waits
                // until the grid and log are updated. Updates therefore appear in the order the
                // events were raised.
                Dispatcher.Invoke(new MyDelegate(() =>
                {
                    try
                    {
                        var dbName = Due_DbUtils.GetDbName(XmlFilesTransactionsImporterManager.TransactionsImporter.CatalogManager.ConnectionManager.GetNewConnection());

                        var msg = string.Format("Stato di avanzamento dell'importazione ordini dalla cartella '{0}' verso il database '{1}'"
                                                    , XmlFilesTransactionsImporterManager.TransactionsImporter.DefaultTransactionsImportFolder
                                                    , dbName);

                        OrdersWorkPlan.Initialize
                                                    (XmlFilesTransactionsImporterManager.TransactionsImporter.TransactionsToImport
                                                        , msg
                                                        , _columnsGenerator);

                        LogUnsafe(msg);                                                 
                    }
                    catch (Exception exc)
                    {
                        // The exception is logged and swallowed, so a display error never
                        // propagates back into the importer that raised the event.
                        _log.Error(exc);
                    }
                }));
            };

            XmlFilesTransactionsImporterManager.TransactionsImporter.WorkItemStarted += (wpcSender, wpcEvent) =>
            {
                Dispatcher.Invoke(new MyDelegate(() =>
                {
                    try
                    {
                        // wpcEvent.Value is the work item. The grid is told which row started, and
                        // the item's source file name goes to the log.
                        OrdersWorkPlan.NotifyWorkItemStarted(wpcEvent.Value);
                        LogUnsafe("Elaborazione: " + wpcEvent.Value.SourceFile.Name);                        

                    }
                    catch (Exception exc)
                    {
                        _log.Error(exc);
                    }
                }));
            };

            XmlFilesTransactionsImporterManager.TransactionsImporter.WorkItemCompleted += (wpcSender, wpcEvent) =>
            {
                Dispatcher.Invoke(new MyDelegate(() =>
                {
                    try
                    {
                        OrdersWorkPlan.NotifyWorkItemCompleted(wpcEvent.Value);
                        LogUnsafe("Successo: " + wpcEvent.Value.SourceFile.Name); 
                    }
                    catch (Exception exc)
                    {
                        _log.Error(exc);
                    }
                }));
            };

            XmlFilesTransactionsImporterManager.TransactionsImporter.WorkItemFailed += (wpcSender, wpcEvent) =>
            {
                Dispatcher.Invoke(new MyDelegate(() =>
                {
                    try
                    {
                        // A failed item is marked in the grid and logged with its file name. The
                        // import itself is not stopped here.
                        OrdersWorkPlan.NotifyWorkItemFailed(wpcEvent.Value);
                        LogUnsafe("Fallito: " + wpcEvent.Value.SourceFile.Name); 
                    }
                    catch (Exception exc)
                    {
                        _log.Error(exc);
                    }
                }));
            };            
        }

        private void StopBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Errors from Stop are logged and also shown to the user in a plain message box.
                XmlFilesTransactionsImporterManager.Stop();
            }
            catch (System.Exception iExc)
            {
                _log.Error("StopBTN_Click: " + iExc.Message, iExc);
                System.Windows.MessageBox.Show(iExc.Message);
            }
        }

        private void UpgradeBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // The check gets a description of this activity. When it returns false, the import
                // is not started and no message is logged here.
                if (!Due_ApplicationStaticEnvironment.SafeVisualCheckForWorkingThreadsRunning("importazione transazioni ecommerce da file xml"))
                {
                    return;
                }

                // After Start, progress reaches the UI only through the event handlers attached in
                // WiresUp.
                XmlFilesTransactionsImporterManager.Start();
            }
            catch (System.Exception iExc)
            {
                _log.Error("UpgradeBTN_Click: " + iExc.Message, iExc);
                System.Windows.MessageBox.Show(iExc.Message);
            }
        }

        /// <summary>
        /// Parameterless delegate used to wrap the lambdas passed to Dispatcher.Invoke, which needs
        /// a concrete delegate type instead of a bare lambda.
        /// </summary>
        public delegate void MyDelegate();
    }

        
}
