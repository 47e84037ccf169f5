using System;
using System.Printing;

namespace Due.Print
{
    /// <summary>
    /// A status change of a job of a monitored print queue: the queue's monitor, the job's id,
    /// name and new status and (when the spooler still had it) the job's spooler information.
    /// </summary>
    public class Due_MonitoredPrintJobChangeEventArgs : EventArgs
    {
        // Kept as object (a PrintSystemJobInfo) so that the class also loads where
        // System.Printing is missing (Mono), where the notification rules run without a spooler.
        private object _jobInfo;

        public Due_MonitoredPrintJobChangeEventArgs(Due_PrintQueueMonitor printQueueMonitor, int jobID, string jobName, JOBSTATUS jobStatus)
        {
            this.PrintQueueMonitor = printQueueMonitor;
            this.JobID = jobID;
            this.JobName = jobName;
            this.JobStatus = jobStatus;
        }

        public Due_PrintQueueMonitor PrintQueueMonitor { get; private set; }

        public int JobID { get; private set; }

        public string JobName { get; private set; }

        public JOBSTATUS JobStatus { get; private set; }

        /// <summary>
        /// The job as the spooler described it at the change; null when it was no longer there.
        /// </summary>
        public PrintSystemJobInfo JobInfo
        {
            get { return (PrintSystemJobInfo)this._jobInfo; }
            set { this._jobInfo = value; }
        }
    }
}
