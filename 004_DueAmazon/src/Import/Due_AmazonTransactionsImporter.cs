using System;
using Due.Amazon.Export;
using Due.Sys;

namespace Due.Amazon.Import
{
    /// <summary>
    /// Worker of the Amazon orders download, started and stopped by Due_AmazonSyncManager on its
    /// own thread (registered under Key) when DownloadOrders is on.
    /// The marketplace client that the suite ships covers the feeds only (submission, status,
    /// processing report), and nothing in the suite says where Amazon orders come from or how they
    /// are stored: a run checks Enabled and says so in the log.
    /// </summary>
    public sealed class Due_AmazonTransactionsImporter : Due_AmazonImportExportBase, Due_ICommand
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_AmazonTransactionsImporter));

        public Due_AmazonTransactionsImporter()
            : base()
        {
        }

        public void Execute()
        {
            // A disabled importer returns at once, as the uploader does.
            if (!Enabled)
                return;

            _log.Warn("Amazon orders download: no orders source is available to the marketplace feeds client, nothing downloaded");
        }

        /// <summary>
        /// Called by the sync manager when a connection or credential setting changes; the importer
        /// keeps no web service proxy of its own.
        /// </summary>
        public void InitializeWebServiceHandlers()
        {
        }
    }
}
