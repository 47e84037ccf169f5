namespace Due.Print
{
    /// <summary>
    /// A job of a monitored print queue changed its status; the sender is the queue's
    /// Due_PrintQueueMonitor.
    /// </summary>
    public delegate void Due_PrintJobStatusChanged(object sender, Due_MonitoredPrintJobChangeEventArgs e);
}
