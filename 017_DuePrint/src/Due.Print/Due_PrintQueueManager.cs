using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Printing;
using Due.Sys;
using Due.Utils;
using Due.Windows.Forms;
using log4net;

namespace Due.Print
{
    /// <summary>
    /// Watches the selected print queues: keeps the selection (MonitoredQueues, stored in the
    /// settings as a CSV of the queues' full names), starts and stops their monitors as the
    /// selection changes once monitoring is on, and passes every job status change of them on
    /// through <see cref="OnJobStatusChange"/>, the monitor as sender. It also sends test
    /// documents to a queue.
    /// </summary>
    public class Due_PrintQueueManager : Due_BaseManager
    {
        #region Private Static members

        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_PrintQueueManager));

        #endregion

        public event Due_PrintJobStatusChanged OnJobStatusChange;

        public Due_PrintQueueManager() : base()
        {
        }

        #region Public properties
        public ObservableCollection<Due_PrintQueueMonitor> MonitoredQueues
        {
            get { return this._monitoredQueues; }
            set
            {
                if (this._monitoredQueues != value)
                {
                    if (this._monitoredQueues != null)
                        this._monitoredQueues.CollectionChanged -= this.MonitoredQueues_CollectionChanged;
                    this._monitoredQueues = value;
                    if (this._monitoredQueues != null)
                        this._monitoredQueues.CollectionChanged += this.MonitoredQueues_CollectionChanged;
                    this.SyncMonitors();
                }
            }
        }
        #endregion

        #region Monitoring
        private void MonitoredQueues_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _log.Debug("MonitoredQueues_CollectionChanged");
            this.SyncMonitors();
        }

        /// <summary>
        /// Stops the monitors no longer selected and, when monitoring is on, starts the selected
        /// ones not running yet. A queue that can't be opened is logged and left out.
        /// </summary>
        private void SyncMonitors()
        {
            lock (this._runningMonitors)
            {
                List<Due_PrintQueueMonitor> selected = this.MonitoredQueues == null ? new List<Due_PrintQueueMonitor>() : this.MonitoredQueues.ToList();
                foreach (Due_PrintQueueMonitor monitor in this._runningMonitors.Where(m => !selected.Contains(m) || !this._monitoringEnabled).ToList())
                {
                    monitor.OnJobStatusChange -= this.Monitor_OnJobStatusChange;
                    monitor.Stop();
                    this._runningMonitors.Remove(monitor);
                }
                if (!this._monitoringEnabled) return;
                foreach (Due_PrintQueueMonitor monitor in selected.Where(m => !this._runningMonitors.Contains(m)))
                {
                    try
                    {
                        monitor.Start();
                        monitor.OnJobStatusChange += this.Monitor_OnJobStatusChange;
                        this._runningMonitors.Add(monitor);
                    }
                    catch (Exception ex)
                    {
                        _log.Error("Cannot monitor the print queue " + monitor.SpoolerFullName, ex);
                    }
                }
            }
        }

        private void Monitor_OnJobStatusChange(object sender, Due_MonitoredPrintJobChangeEventArgs e)
        {
            Due_PrintJobStatusChanged handler = this.OnJobStatusChange;
            if (handler != null)
                handler(sender, e);
        }
        #endregion

        #region Test documents
        /// <summary>
        /// Sends the file's bytes as they are (e.g. a printer's own command language) as a job named
        /// after the file to the monitor's queue.
        /// </summary>
        public void PrintDocument(FileInfo file, Due_PrintQueueMonitor printQueueMonitor)
        {
            if (file == null) throw new ArgumentNullException("file", "Cannot print a null file");
            if (printQueueMonitor == null) throw new ArgumentNullException("printQueueMonitor", "Cannot print on a null print queue");
            _log.Info("PrintDocument " + file.FullName + " on " + printQueueMonitor.SpoolerFullName);

            byte[] content = File.ReadAllBytes(file.FullName);
            using (PrintQueue queue = Due_PrintQueueMonitor.OpenPrintQueue(printQueueMonitor.SpoolerFullName))
            using (PrintSystemJobInfo job = queue.AddJob(file.Name))
            using (Stream jobStream = job.JobStream)
            {
                jobStream.Write(content, 0, content.Length);
            }
        }
        #endregion

        #region Settings
        /// <summary>
        /// Stores the monitored queues as a CSV of their full names, then saves and reloads all
        /// managers' settings.
        /// </summary>
        public void SaveSettings()
        {
            _log.Debug("SaveSettings");
            String[] names = this.MonitoredQueues.Select(m => m.SpoolerFullName).ToArray();
            this.SetAbsoluteSetting("MonitoredQueues", Due_StringUtils.ToCsv(names).ToString());
            Due_SettingsHandler.SaveFromManagersAndReload();
        }

        /// <summary>
        /// Fills MonitoredQueues from the stored names, taking each queue's monitor from the print
        /// monitor context when it lists the queue (else a new monitor), and with startMonitoring
        /// turns monitoring on, which starts the selected monitors.
        /// </summary>
        public void LoadSettings(bool generateMonitoredQueuesIfNull, bool clearBefore, bool startMonitoring)
        {
            _log.Debug("LoadSettings");
            if (this.MonitoredQueues == null)
            {
                if (generateMonitoredQueuesIfNull)
                    this.MonitoredQueues = new ObservableCollection<Due_PrintQueueMonitor>();
                else
                    throw new InvalidOperationException("Cannot load settings into a null print queue list");
            }
            if (clearBefore) this.MonitoredQueues.Clear();

            Due_PrintMonitorContextManager contextManager = Due_ManagersPool.GetManager<Due_PrintMonitorContextManager>();
            string[] names = Due_CollectionUtils.ToListFromCsv<string>(this.GetAbsoluteSetting<string>("MonitoredQueues", string.Empty));
            foreach (string name in names)
            {
                if (this.MonitoredQueues.Any(m => string.Equals(m.SpoolerFullName, name, StringComparison.OrdinalIgnoreCase))) continue;
                Due_PrintQueueMonitor monitor = contextManager == null ? null :
                    contextManager.Context.PrintQueues.FirstOrDefault(m => string.Equals(m.SpoolerFullName, name, StringComparison.OrdinalIgnoreCase));
                _log.Debug("LoadSettings: adding monitored queue " + name);
                this.MonitoredQueues.Add(monitor ?? new Due_PrintQueueMonitor(name));
            }

            if (startMonitoring && !this._monitoringEnabled)
            {
                this._monitoringEnabled = true;
                this.SyncMonitors();
            }
        }
        #endregion

        #region Member data
        private ObservableCollection<Due_PrintQueueMonitor> _monitoredQueues;
        private readonly List<Due_PrintQueueMonitor> _runningMonitors = new List<Due_PrintQueueMonitor>();
        private bool _monitoringEnabled;
        #endregion
    }
}
