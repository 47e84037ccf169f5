namespace Due.Amazon
{
    /// <summary>
    /// Values of the ExportState column of the Amazon export queue. Pending is a record written to
    /// a feed and waiting for Amazon's answer; Error is a record that could not be put in a feed
    /// (it is taken off the queue), Failed one whose feed could not be sent.
    /// </summary>
    public enum Due_AmazonExportState
    {
        NotExported = 0,
        Pending = 1,
        Exported = 2,
        Failed = 3,
        Error = 4
    }
}
