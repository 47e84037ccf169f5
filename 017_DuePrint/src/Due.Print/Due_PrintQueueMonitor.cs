using System;
using System.Collections.Generic;
using System.Printing;
using System.Threading;
using log4net;

namespace Due.Print
{
    /// <summary>
    /// Watches one print queue of the spooler (by its full name, "printer" or "\\server\printer"):
    /// once started it reads the queue's jobs every <see cref="PollingIntervalMilliSeconds"/> and
    /// raises <see cref="OnJobStatusChange"/> (on a worker thread, the monitor as sender) for each
    /// job that appears or whose status changes. It also keeps the last error that the
    /// notification manager recorded for the queue.
    /// </summary>
    public class Due_PrintQueueMonitor
    {
        #region Private Static members

        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_PrintQueueMonitor));

        #endregion

        public const int PollingIntervalMilliSeconds = 1000;

        public event Due_PrintJobStatusChanged OnJobStatusChange;

        public Due_PrintQueueMonitor(string spoolerFullName)
        {
            if (string.IsNullOrEmpty(spoolerFullName))
                throw new ArgumentNullException("spoolerFullName", "Cannot monitor a print queue without a name");
            this._spoolerFullName = spoolerFullName;
            this.LastErrorDateTime = DateTime.MinValue;
        }

        #region Public properties

        public string SpoolerFullName
        {
            get { return this._spoolerFullName; }
        }

        /// <summary>
        /// The spooler's queue while the monitor runs, else null.
        /// </summary>
        public PrintQueue PrintQueue
        {
            get { return (PrintQueue)this._printQueue; }
        }

        public bool IsMonitoring
        {
            get { return this._timer != null; }
        }

        /// <summary>
        /// True when the job of the last status change was in error.
        /// </summary>
        public bool JobIsInError
        {
            get { return this._jobIsInError; }
        }

        /// <summary>
        /// Status of the last job error notified for this queue (set by the notification manager).
        /// </summary>
        public JOBSTATUS LastError { get; set; }

        /// <summary>
        /// When the last job error of this queue was handled; DateTime.MinValue when never.
        /// </summary>
        public DateTime LastErrorDateTime { get; set; }

        #endregion

        #region Monitoring

        /// <summary>
        /// Opens the queue on its print server and starts reading its jobs; the jobs already in the
        /// queue are taken as known, so only later changes are raised.
        /// </summary>
        public void Start()
        {
            lock (this._sync)
            {
                if (this._timer != null) return;
                _log.Info("Start monitoring " + this.SpoolerFullName);
                PrintQueue queue = OpenPrintQueue(this.SpoolerFullName);
                this._printQueue = queue;
                this._jobStatuses.Clear();
                this.ReadJobs(queue, false);
                this._timer = new Timer(this.Poll, null, PollingIntervalMilliSeconds, PollingIntervalMilliSeconds);
            }
        }

        public void Stop()
        {
            lock (this._sync)
            {
                if (this._timer == null) return;
                _log.Info("Stop monitoring " + this.SpoolerFullName);
                this._timer.Dispose();
                this._timer = null;
                this.ClosePrintQueue();
                this._jobStatuses.Clear();
            }
        }

        private void Poll(object state)
        {
            // A tick that finds the previous one still running is skipped.
            if (!Monitor.TryEnter(this._sync)) return;
            try
            {
                if (this._timer == null) return;
                this.ReadJobs(this.PrintQueue, true);
            }
            catch (Exception ex)
            {
                _log.Error("Cannot read the jobs of " + this.SpoolerFullName, ex);
            }
            finally
            {
                Monitor.Exit(this._sync);
            }
        }

        /// <summary>
        /// Reads the queue's jobs, forgets those gone and (with raise) raises the new or changed ones.
        /// </summary>
        private void ReadJobs(PrintQueue queue, bool raise)
        {
            queue.Refresh();
            HashSet<int> seenJobs = new HashSet<int>();
            // The jobs are released with their collection, after the handlers have run.
            using (PrintJobInfoCollection jobs = queue.GetPrintJobInfoCollection())
            foreach (PrintSystemJobInfo job in jobs)
            {
                int jobId = job.JobIdentifier;
                JOBSTATUS status = (JOBSTATUS)(int)job.JobStatus;
                seenJobs.Add(jobId);

                JOBSTATUS knownStatus;
                if (this._jobStatuses.TryGetValue(jobId, out knownStatus) && knownStatus == status) continue;
                this._jobStatuses[jobId] = status;
                if (!raise) continue;

                this._jobIsInError = job.IsInError;
                Due_MonitoredPrintJobChangeEventArgs e = new Due_MonitoredPrintJobChangeEventArgs(this, jobId, job.Name, status);
                e.JobInfo = job;
                this.RaiseJobStatusChange(e);
            }
            foreach (int jobId in new List<int>(this._jobStatuses.Keys))
            {
                if (!seenJobs.Contains(jobId)) this._jobStatuses.Remove(jobId);
            }
        }

        private void RaiseJobStatusChange(Due_MonitoredPrintJobChangeEventArgs e)
        {
            _log.Debug(this.SpoolerFullName + ": job " + e.JobID + " (" + e.JobName + ") status " + e.JobStatus);
            Due_PrintJobStatusChanged handler = this.OnJobStatusChange;
            if (handler == null) return;
            try
            {
                handler(this, e);
            }
            catch (Exception ex)
            {
                _log.Error("OnJobStatusChange", ex);
            }
        }

        /// <summary>
        /// The queue by its full name: "\\server\printer" on that server, else on this machine.
        /// </summary>
        internal static PrintQueue OpenPrintQueue(string spoolerFullName)
        {
            if (spoolerFullName.StartsWith(@"\\"))
            {
                int separator = spoolerFullName.IndexOf('\\', 2);
                if (separator > 2)
                {
                    PrintServer server = new PrintServer(spoolerFullName.Substring(0, separator));
                    return server.GetPrintQueue(spoolerFullName.Substring(separator + 1));
                }
            }
            return new LocalPrintServer().GetPrintQueue(spoolerFullName);
        }

        private void ClosePrintQueue()
        {
            PrintQueue queue = this.PrintQueue;
            this._printQueue = null;
            if (queue != null) queue.Dispose();
        }

        #endregion

        public override string ToString()
        {
            return this.SpoolerFullName;
        }

        #region Member data
        private readonly object _sync = new object();
        private readonly string _spoolerFullName;
        private readonly Dictionary<int, JOBSTATUS> _jobStatuses = new Dictionary<int, JOBSTATUS>();
        // Kept as object (a System.Printing.PrintQueue) so that the monitor also loads where
        // System.Printing is missing (Mono), where the notification rules run without a spooler.
        private object _printQueue;
        private Timer _timer;
        private volatile bool _jobIsInError;
        #endregion
    }
}
