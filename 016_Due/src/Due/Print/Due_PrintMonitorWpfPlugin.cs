/*
 * Hosts a WPF print-monitor plugin that the MEF container discovers through its Due_IPlugin export
 * and creates once as a shared part. When the base class loads managers, the plugin registers a
 * line printer manager, an EasyPOS proxy manager, two context managers, a notification manager and
 * a print queue manager in its Managers list. Each manager is taken from the global
 * Due_ManagersPool, or created and pooled there if it is missing. Job status changes raised by the
 * queue manager are forwarded to the notification manager. The notification manager's four
 * Execute* events are handled here: they enqueue an error in the main window, send UDP messages,
 * insert PIZ_Messaggi rows, or queue a notify-icon balloon. The plugin also adds one GUI and one
 * config GUI.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using Due.Data;
using Due.EasyPOS;
using Due.MEF;
using Due.Net;
using Due.Sys;
using Due.Utils;
using Due.Windows.Forms;
using log4net;

namespace Due.Print
{
    /// <summary>
    /// Shared creation policy makes the MEF container return a single instance of this plugin to
    /// every importer of the Due_IPlugin contract; the metadata entries are attached to that export
    /// as plain key/value pairs.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "PrintMonitor")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PrintMonitorComponents;component/Res/Images/report_edit.png")]
    [ExportMetadata("DataProvider", typeof(Due_PrintQueueManager))]
    [Export(typeof(Due_IPlugin))]
    public sealed class Due_PrintMonitorWpfPlugin : Due_BasePlugin
    {
        #region Private Members

        // *******************************************************
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_PrintMonitorWpfPlugin));
        private delegate void MyDelegate();

        #endregion

        #region Public Methods

        /// <summary>
        /// These three flags are fixed to true, and the Load* overrides below add at least one
        /// manager, one GUI and one config GUI to match them.
        /// </summary>
        public override bool NeedsAtLeastOneManager { get { return true; } }
        public override bool NeedsAtLeastOneGui { get { return true; } }
        public override bool NeedsAtLeastOneConfigGui { get { return true; } }
        /// <summary>
        /// Recomputed on every read by delegating to the base class helper; nothing is cached here.
        /// </summary>
        public override Uri HelpUri { get { return GetDefaultLocalHelpUri(); } }        
        

        /// <summary>
        /// Get-or-create accessor: each read looks the type up in the global pool, so after the
        /// first read every caller, including the event handlers below, gets the same pooled
        /// instance.
        /// </summary>
        public Due_PrintMonitorContextManager PrintMonitorContextManager
        {
            get
            {
                // A null result means no manager of this type is pooled yet; AddManager's return
                // value is used as the instance, so the pool and this property agree.
                Due_PrintMonitorContextManager printMonitorContextManager = Due_ManagersPool.GetManager<Due_PrintMonitorContextManager>();
                if (printMonitorContextManager == null)
                    printMonitorContextManager = Due_ManagersPool.AddManager(new Due_PrintMonitorContextManager());
                return printMonitorContextManager;
            }            
        }

        /// <summary>
        /// Same get-or-create pattern; its Context supplies the job statuses that the notification
        /// manager treats as errors.
        /// </summary>
        public Due_PrintJobStatusContextManager PrintJobStatusContextManager
        {
            get
            {
                Due_PrintJobStatusContextManager printJobStatusContextManager = Due_ManagersPool.GetManager<Due_PrintJobStatusContextManager>();
                if (printJobStatusContextManager == null)
                    printJobStatusContextManager = Due_ManagersPool.AddManager(new Due_PrintJobStatusContextManager());
                return printJobStatusContextManager;
            }
        }

        /// <summary>
        /// Same pattern; the event handlers below re-read this property on each event instead of
        /// capturing a local, so they always see the pooled instance.
        /// </summary>
        public Due_PrintNotificationManager PrintNotificationManager
        {
            get
            {
                Due_PrintNotificationManager printNotificationManager = Due_ManagersPool.GetManager<Due_PrintNotificationManager>();
                if (printNotificationManager == null)
                    printNotificationManager = Due_ManagersPool.AddManager(new Due_PrintNotificationManager());
                return printNotificationManager;
            }
        }

        /// <summary>
        /// Same pattern for the type also named as DataProvider in the export metadata.
        /// </summary>
        public Due_PrintQueueManager PrintQueueManager
        {
            get
            {
                Due_PrintQueueManager printQueueManager = Due_ManagersPool.GetManager<Due_PrintQueueManager>();
                if (printQueueManager == null)
                    printQueueManager = Due_ManagersPool.AddManager(new Due_PrintQueueManager());
                return printQueueManager;
            }
        }

        public Due_LinePrinterManager LinePrinterManager
        {
            get
            {
                Due_LinePrinterManager linePrinterManager = Due_ManagersPool.GetManager<Due_LinePrinterManager>();
                if (linePrinterManager == null)
                    linePrinterManager = Due_ManagersPool.AddManager(new Due_LinePrinterManager());
                return linePrinterManager;
            }
        }

        /// <summary>
        /// The base managers are loaded first, then each Ensure method adds its type only if it is
        /// not already listed. The EasyPOS proxy manager is pooled here, and the DB notification
        /// handler relies on this when it looks the manager up from the pool at event time.
        /// </summary>
        protected override void LoadManagers()
        {
            base.LoadManagers();
            EnsureLinePrinterManager();
            EnsureEasyPosDobProxyManager();
            EnsurePrintMonitorContextManager();
            EnsureJobStatusesContextManager();
            EnsurePrintNotificationManager();
            EnsurePrintQueueManager();
        }

        private void EnsurePrintMonitorContextManager()
        {
            // Matching on the exact runtime type means an instance of a derived type does not
            // count, and a manager already added by base.LoadManagers or an earlier call is not
            // added twice.
            if (Managers.Count(m => m.GetType() == typeof(Due_PrintMonitorContextManager)) == 0)
            {
                Managers.Add(PrintMonitorContextManager);
            }
        }

        private void EnsureJobStatusesContextManager()
        {
            if (Managers.Count(m => m.GetType() == typeof(Due_PrintJobStatusContextManager)) == 0)
            {
                Managers.Add(PrintJobStatusContextManager);
            }
        }

        private void EnsurePrintQueueManager()
        {
            // Settings loading and event subscription happen only in the branch where the manager
            // is newly added, so repeated calls never attach a second OnJobStatusChange handler.
            if (Managers.Count(m => m.GetType() == typeof(Due_PrintQueueManager)) == 0)
            {
                Managers.Add(PrintQueueManager);

                // carica le impostazioni
                PrintQueueManager.MonitoredQueues = PrintMonitorContextManager.Context.SelectedPrintQueues;
                // Runs after MonitoredQueues has been assigned from the monitor context's
                // SelectedPrintQueues, so the settings load sees the selected queues.
                PrintQueueManager.LoadSettings(false, true, true);

                // Every job status change on a monitored queue is passed unchanged (sender and
                // args) to the notification manager; from there, its Execute* events lead to the
                // handlers wired further down.
                PrintQueueManager.OnJobStatusChange +=
                    (sender, e) =>
                    {
                        if (PrintNotificationManager != null)
                        {
                            PrintNotificationManager.NotifyPrintJobStatusChanged(sender, e);
                        }
                    };
            }
        }

        private void EnsureLinePrinterManager()
        {
            if (Managers.Count(m => m.GetType() == typeof(Due_LinePrinterManager)) == 0)
            {
                Managers.Add(LinePrinterManager);
            }
        }

        private void EnsurePrintNotificationManager()
        {
            if (Managers.Count(m => m.GetType() == typeof(Due_PrintNotificationManager)) == 0)
            {
                // The error statuses and the four handlers are set up only on first registration,
                // which mirrors the queue manager's guard and prevents duplicate notifications.
                Managers.Add(PrintNotificationManager);

                // carica le impostazioni di interesse
                PrintNotificationManager.ErrorStatuses = PrintJobStatusContextManager.Context.SelectedPrintJobStatuses;
                // ErrorStatuses is assigned from the job status context's selection before
                // LoadSettings runs.
                PrintNotificationManager.LoadSettings(false, true);

                // notifica da gui
                PrintNotificationManager.ExecuteGuiNotification += (sender, e) =>
                {
                    // GUI path: the main window is fetched by the "MainWindow" key from the global
                    // environment. If the key is missing or the object is not a
                    // Due_AutoComposableWindow, the event is only logged and dropped. Any
                    // exception is logged, so it never propagates back to the code that raised the
                    // event.
                    try
                    {
                        _log.InfoFormat("ExecuteGuiNotification -> queue={0}", e.PrintQueueMonitor.PrintQueue.Name);
                        var mainWnd = Due_GlobalEnvironment.Get("MainWindow") as Due_AutoComposableWindow;
                        if (mainWnd == null)
                        {
                            _log.Error("No main window found. Cannot enqueue a new error");
                        }
                        else
                        {
                            // The title is the queue's short name and the message uses its
                            // FullName. The extended text appends the raw BroadcastUdpMessageText
                            // template, without formatting, followed by the job name and ID.
                            var errd =
                                new Due_ErrorDescriptor
                                {
                                    Title = e.PrintQueueMonitor.PrintQueue.Name,
                                    Message = 
                                        string.Format(
                                            "Errore nella stampante '{0}'", 
                                            e.PrintQueueMonitor.PrintQueue.FullName),
                                    ExtendedMessage = 
                                        string.Format(
                                            "{0}\r\nJob name: {1};\r\nJob ID:{2}",
                                            PrintNotificationManager.BroadcastUdpMessageText, 
                                            e.JobName, 
                                            e.JobID),
                                    Error = null
                                };
                            mainWnd.EnqueueException(errd);
                        }
                    }
                    catch (Exception x)
                    {
                        _log.Error("ExecuteGuiNotification", x);
                    }
                };

                // notifica via UDP/IP
                PrintNotificationManager.ExecuteUdpNotification += (sender, e) =>
                {
                    // UDP path: the address list is parsed from the CSV setting, and one message
                    // is sent per address. The inner try keeps one failing address from stopping
                    // the others, while the outer try covers failures while parsing the CSV.
                    try
                    {
                        var udpAddresses = Due_CollectionUtils.ToListFromCsv<string>(PrintNotificationManager.BroadcastUdpMessageAddressesCsv);
                        foreach (string udpAddress in udpAddresses)
                        {
                            try
                            {
                                // BroadcastUdpMessageText is used as a format template with
                                // {0}=JobID, {1}=JobName, {2}=JobStatus, {3}=JobInfo. For example,
                                // "Job {0} ({1}) failed" with ID 42 and name "bill" gives "Job 42
                                // (bill) failed". An index above 3 or an unbalanced brace throws
                                // FormatException, which is caught per address.
                                string message =
                                    string.Format(
                                        PrintNotificationManager.BroadcastUdpMessageText,
                                        e.JobID,
                                        e.JobName,
                                        e.JobStatus,
                                        e.JobInfo);
                                _log.InfoFormat(
                                    "ExecuteUdpNotification -> SendMessage: address={0}; port={1}; message={2}",
                                    udpAddress,
                                    PrintNotificationManager.BroadcastUdpMessagePort,
                                    message);
                                // Every address uses the same port, taken from
                                // BroadcastUdpMessagePort; the three boolean arguments are passed
                                // through unchanged.
                                UdpMessageSender.SendMessage(
                                    udpAddress,
                                    PrintNotificationManager.BroadcastUdpMessagePort,
                                    message,
                                    true,
                                    true,
                                    false);
                            }
                            catch (Exception x)
                            {
                                _log.Error("UdpMessageSender.SendMessage", x);
                            }
                        }
                    }
                    catch (Exception x)
                    {
                        _log.Error("ExecuteUdpNotification", x);
                    }
                };

                // notifica via DB
                PrintNotificationManager.ExecuteDbNotification += (sender, e) =>
                {
                    // DB path: the UDP address CSV is reused here, so each address becomes the
                    // IPDestinatario of its own PIZ_Messaggi row. Each address gets a fresh data
                    // model that is saved and disposed independently.
                    try
                    {
                        // notifiche via database
                        var udpAddresses = Due_CollectionUtils.ToListFromCsv<string>(PrintNotificationManager.BroadcastUdpMessageAddressesCsv);

                        foreach (string udpAddress in udpAddresses)
                        {
                            try
                            {
                                _log.InfoFormat("ExecuteDbNotification -> PIZ_Messaggi: IPDestinatario={0}; Messaggio1={1}; Messaggio2={2}", udpAddress, e.JobID, e.JobName);
                                // If no Due_BaseEasyPOSManager is pooled, the next line throws,
                                // and the per-address catch logs the exception.
                                var easyPosProxyMgr = Due_ManagersPool.GetManager<Due_BaseEasyPOSManager>();
                                var dm = easyPosProxyMgr.GetNewDataModel();
                                try
                                {
                                    // The row type is PRINTERR and it is timestamped with local
                                    // time. Messaggio1 holds the job ID as text and Messaggio2
                                    // holds the job name.
                                    var msg = dm.PIZ_Messaggi.CreateObject();
                                    msg.tipoMessaggio = "PRINTERR";
                                    msg.DataOra = DateTime.Now;
                                    // The id is computed as the current maximum plus one, so a
                                    // table whose maximum id is 57 gets 58; the fallback of 1
                                    // applies when the max expression yields no value.
                                    msg.id = Due_MathUtils.ToInt32NotNullable(dm.PIZ_Messaggi.Max(r => r.id) + 1, 1);
                                    msg.IPDestinatario = udpAddress;
                                    // The sender field holds the first local IP address as text,
                                    // or an empty string when the conversion yields nothing.
                                    msg.IPMittente = Due_StringUtils.ToString(Due_NetUtils.GetFirstLocalIpAddress(), string.Empty);
                                    msg.Messaggio1 = e.JobID.ToString();
                                    msg.Messaggio2 = e.JobName;
                                    // The stored text is the unformatted template, unlike the UDP
                                    // path, which fills in the job fields.
                                    msg.testoMessaggio = PrintNotificationManager.BroadcastUdpMessageText;
                                    dm.PIZ_Messaggi.AddObject(msg);
                                    dm.SaveChanges();
                                }
                                finally
                                {
                                    // Disposal runs in finally, so the data model is released even
                                    // when CreateObject, Max or SaveChanges throws.
                                    if (dm != null) dm.Dispose();
                                }
                            }
                            catch (Exception x)
                            {
                                _log.Error("PIZ_Messaggi", x);
                            }
                        }
                    }
                    catch (Exception x)
                    {
                        _log.Error("ExecuteDbNotification", x);
                    }
                };

                // notifica nel notify icon
                PrintNotificationManager.ExecuteNotifyIconNotification += (sender, e) =>
                {
                    // Notify-icon path: the main window is looked up the same way as in the GUI
                    // handler. An error-icon balloon descriptor is queued with the queue name as
                    // title, and failures are only logged.
                    try
                    {
                        _log.InfoFormat("ExecuteNotifyIconNotification -> queue={0}", e.PrintQueueMonitor.PrintQueue.Name);
                        var mainWnd = Due_GlobalEnvironment.Get("MainWindow") as Due_AutoComposableWindow;
                        if (mainWnd == null)
                        {
                            _log.Error("No main window found. Cannot enqueue a new notification into the notify icon");
                        }
                        else
                        {
                            // Timeout is passed to the descriptor as 10000. The text combines the
                            // short queue name, the raw template, the job name, the job ID and the
                            // printer's FullName.
                            var nnd = new Due_NotifyIconHandlerDescriptor
                            {
                                Timeout = 10000,
                                Title = e.PrintQueueMonitor.PrintQueue.Name,
                                Text =
                                    string.Format(
                                        "Errore nella stampante '{0}'.\r\n{1}\r\nJob name: {2}\r\nJob ID:{3}\r\nPrinter: {4}",
                                        e.PrintQueueMonitor.PrintQueue.Name,
                                        PrintNotificationManager.BroadcastUdpMessageText,
                                        e.JobName,
                                        e.JobID,
                                        e.PrintQueueMonitor.PrintQueue.FullName),
                                Icon = System.Windows.Forms.ToolTipIcon.Error
                            };
                            mainWnd.EnqueueNotifyIconNotification(nnd);
                        }
                    }
                    catch (Exception x)
                    {
                        _log.Error("ExecuteNotifyIconNotification", x);
                    }
                };
            }
        }

        /// <summary>
        /// Unlike the other Ensure methods, this one goes through no property: it pools the manager
        /// first, then lists it, so the DB handler can find it in the pool even if it was already
        /// listed.
        /// </summary>
        private void EnsureEasyPosDobProxyManager()
        {
            Due_BaseEasyPOSManager easyPosProxyMgr = Due_ManagersPool.GetManager<Due_BaseEasyPOSManager>();
            if (easyPosProxyMgr == null)
                easyPosProxyMgr = Due_ManagersPool.AddManager(new Due_BaseEasyPOSManager());
            if (Managers.Count(m => m.GetType() == typeof(Due_BaseEasyPOSManager)) == 0)
            {
                Managers.Add(easyPosProxyMgr);
            }
        }

        /// <summary>
        /// Adds the print-monitor view after any GUIs contributed by the base class.
        /// </summary>
        protected override void LoadGuis()
        {
            base.LoadGuis();
            Guis.Add(new Due_PrintMonitorGUI());
        }

        protected override void LoadConfigGuis()
        {
            base.LoadConfigGuis();
            // Adds one configuration view after the base class's config GUIs; together with
            // LoadGuis, this satisfies the NeedsAtLeastOne flags.
            ConfigGuis.Add(new Due_PrintMonitorConfigGUI());
        }

        #endregion
    }
}
