/*
 * A WPF control, exported through MEF as a single shared part, that shows how an import of orders
 * from a web site into a database is progressing and lets the user start or stop that import.
 * During initialization it subscribes to the events of the sync manager's transactions importer.
 * Each handler moves onto the UI thread with Dispatcher.Invoke, forwards the event to the work
 * plan view and appends a line to the log text box. Execute binds the start and stop buttons and
 * the loop-mode timer panel. The sync manager comes lazily from the managers pool and is kept for
 * the control's lifetime.
 */
using System;

using System.Collections;
using System.Windows;
using System.Windows.Controls;

using log4net;
using Due.Sys;
using Due.Utils;
using Due.Windows.Wpf;
using Due.Windows.Wpf.DataGuis;
using Due.WebBones.Transactions.Core;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;

namespace Due.WebBones
{
    /// <summary>
    /// Interaction logic for Due_WebBonesOrdersSyncGui.xaml
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(Due_WebBonesOrdersSyncGui))]
    [ExportMetadata("ConfigurationGui", "Due.WebBones.Due_WebBonesOrdersSyncConfig")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginWebBonesSync;component/Res/Images/Due_WebBonesOrdersSyncGui.png")]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Tools")]
    [ExportMetadata("Group1", "WebBones")]
    public partial class Due_WebBonesOrdersSyncGui : Due_UserWpfControl
    {
        #region attributi

        /// <summary>
        /// Backing field for WebBonesSyncManager; it stays null until the property is first read.
        /// </summary>
        Due_WebBonesSyncManager _lazyWebBonesSyncManager;

        #endregion attributi

        #region Proprietà

        public Due_WebBonesSyncManager WebBonesSyncManager
        {
            get
            {
                // The first read happens in WiresUp during OnInitialized, so the handlers and
                // buttons all get this same cached instance from then on.
                if (_lazyWebBonesSyncManager == null)
                {
                    _lazyWebBonesSyncManager = Due_ManagersPool.GetManager<Due_WebBonesSyncManager>();
                }
                return _lazyWebBonesSyncManager;
            }
        }

        #endregion Proprietà

        /// <summary>
        /// A single generator instance, reused every time the importer creates a new work plan.
        /// </summary>
        Due_WebUpdatesDataGridColumnsGenerator _columnsGenerator = new Due_WebUpdatesDataGridColumnsGenerator();

        /// <summary>
        /// Dispatcher.Invoke takes a Delegate, so each anonymous method below is cast to this
        /// parameterless type before it is passed in.
        /// </summary>
        public delegate void MyDelegate();

        #region Constructor

        public Due_WebBonesOrdersSyncGui() : base()
        {
            this.InitializeComponent();
        }

        #endregion Constructor

        #region Log

        private void LogUnsafe(string msg)
        {
            // This writes to LogTB directly, so it must run on the UI thread; every caller here
            // runs inside a Dispatcher.Invoke delegate.
            Due_WPFUtils.AppendLogMessage(LogTB, msg, 200);

        }

        #endregion Log

        #region ICommandDelegate Members

        [Due_CommandDelegate("Execute")]
        public object Execute(
            object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters
            )
        {
            // Invoke is synchronous, so the bindings are set before Execute returns, whatever
            // thread called it.
            Dispatcher.Invoke
            (
                (MyDelegate)delegate()
                {
                    try
                    {
                        UpgradeBTN.DataContext = WebBonesSyncManager;
                        StopBTN.DataContext = WebBonesSyncManager;
                        // The timer panel binds to the plugin instance, not to the sync manager.
                        LoopModeTimerInfoSP.DataContext = this.PluginsManager.GetPlugin<Due_WebBonesSyncWpfPlugin>();
                    }
                    catch (Exception ex)
                    {
                        // A binding failure only shows an error box and is not rethrown, so the
                        // command still reports true.
                        Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia utente", ex);
                    }
                }
            );

            return true;
        }

        #endregion ICommandDelegate Members

        #region Protected Methods

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);

            // WiresUp runs after the base call, once for each control instance, and the handlers
            // it adds are never removed.
            WiresUp();
        }

        #endregion Protected Methods

        #region Private Methods

        private static ILog _log = LogManager.GetLogger(typeof(Due_WebBonesOrdersSyncGui));

        #region WiresUp

        private void WiresUp()
        {
            // Each new work plan rebuilds the progress view from the importer's
            // TransactionsToImport and logs its title.
            WebBonesSyncManager.TransactionsImporter.WorkPlanCreated += delegate(object wpcSender, EventArgs wpcEvent)
            {
                // Invoke blocks the thread that raised the event until the UI has been updated, so
                // notifications reach the view in the order they were raised. The catch logs
                // errors instead of letting them travel back into the importer.
                Dispatcher.Invoke
                (
                    (MyDelegate)delegate()
                    {
                        try
                        {
                            // Underscores in the database name become spaces, so a name such as
                            // "Orders_Main" is shown as "Orders Main".
                            string name = "Stato di avanzamento dei downloads dal sito web '" + WebBonesSyncManager.WebSiteUrl + "' verso il database '" + WebBonesSyncManager.DatabaseFullName.Replace("_", " ") + "'";
                            this.OrdersWebServiceWorkPlan.Initialize(WebBonesSyncManager.TransactionsImporter.TransactionsToImport, name, _columnsGenerator);

                            LogUnsafe(name);
                        }
                        catch (Exception ex)
                        {
                            _log.Error(ex);
                        }
                    }
                );
            };

            // Marks the item as running in the work plan and logs its CodeString.
            WebBonesSyncManager.TransactionsImporter.WorkItemStarted += delegate(object wpcSender, Due_TransactionsImporterItemEventArgs wpcEvent)
            {
                Dispatcher.Invoke
                (
                    (MyDelegate)delegate()
                    {
                        try
                        {
                            OrdersWebServiceWorkPlan.NotifyWorkItemStarted(wpcEvent.Value);
                            LogUnsafe("Elaborazione: " + wpcEvent.Value.CodeString);
                        }
                        catch (Exception ex)
                        {
                            _log.Error(ex);
                        }
                    }
                );
            };

            // Marks the item as completed in the work plan and logs its CodeString as a success.
            WebBonesSyncManager.TransactionsImporter.WorkItemCompleted += delegate(object wpcSender, Due_TransactionsImporterItemEventArgs wpcEvent)
            {
                Dispatcher.Invoke
                (
                    (MyDelegate)delegate()
                    {
                        try
                        {
                            OrdersWebServiceWorkPlan.NotifyWorkItemCompleted(wpcEvent.Value);
                            LogUnsafe("Successo: " + wpcEvent.Value.CodeString);
                        }
                        catch (Exception ex)
                        {
                            _log.Error(ex);
                        }
                    }
                );
            };


            // Marks the item as failed in the work plan; the failure is only shown and logged,
            // never rethrown.
            WebBonesSyncManager.TransactionsImporter.WorkItemFailed += delegate(object wpcSender, Due_TransactionsImporterItemEventArgs wpcEvent)
            {
                Dispatcher.Invoke
                (
                    (MyDelegate)delegate()
                    {
                        try
                        {
                            OrdersWebServiceWorkPlan.NotifyWorkItemFailed(wpcEvent.Value);
                            LogUnsafe("Fallito: " + wpcEvent.Value.CodeString);
                        }
                        catch (Exception ex)
                        {
                            _log.Error(ex);
                        }
                    }
                );
            };

            // Login outcomes are not tied to an item, so these two handlers call parameterless
            // notifications on the work plan.
            WebBonesSyncManager.TransactionsImporter.WebServiceLoginFailed += delegate(object wpcSender, EventArgs wpcEvent)
            {
                Dispatcher.Invoke
                (
                    (MyDelegate)delegate()
                    {
                        try
                        {
                            OrdersWebServiceWorkPlan.NotifyWebServiceLoginFailed();
                            LogUnsafe("Login fallito");
                        }
                        catch (Exception ex)
                        {
                            _log.Error(ex);
                        }
                    }
                );
            };

            // Reports a successful web service login to the work plan and the log.
            WebBonesSyncManager.TransactionsImporter.WebServiceLoginSucceeded += delegate(object wpcSender, EventArgs wpcEvent)
            {
                Dispatcher.Invoke
                (
                    (MyDelegate)delegate()
                    {
                        try
                        {
                            OrdersWebServiceWorkPlan.NotifyWebServiceLoginSucceeded();
                            LogUnsafe("Login eseguito");
                        }
                        catch (Exception ex)
                        {
                            _log.Error(ex);
                        }
                    }
                );
            };
        }

        #endregion WiresUp

        #endregion Private Methods

        #region Control Wirings

        #region StopBTN_Click

        /// <summary>
        /// Stop errors are logged and shown to the user in a plain message box, so they never
        /// escape the click handler.
        /// </summary>
        private void StopBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                WebBonesSyncManager.Stop();
            }
            catch (Exception ex)
            {
                _log.Error("StopBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        #endregion StopBTN_Click

        #region UpgradeBTN_Click

        private void UpgradeBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The check is given a description of the activity. When it returns false, the
                // method returns early and Start is not called.
                if (!Due_ApplicationStaticEnvironment.SafeVisualCheckForWorkingThreadsRunning("il download degli ordini dal sito web"))
                {
                    return;
                }

                // Start is reached only once the check has passed; any exception is logged and
                // shown like the Stop errors.
                WebBonesSyncManager.Start(); 
            }
            catch (Exception ex)
            {
                _log.Error("UpgradeBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        #endregion UpgradeBTN_Click

        #endregion Control Wirings
    }
}
