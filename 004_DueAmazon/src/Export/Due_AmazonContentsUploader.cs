/*
 * Uploads queued Amazon export records one item type at a time through registered export handlers,
 * and writes the outcome back onto each record. The constructor sets the shared web-service proxy
 * settings and registers one handler per item type. Execute then takes each handler in key order.
 * For each one it begins the handler, compacts the export queue and loads the entries of that type
 * into RecordsToUpdate, passes each record to the handler, commits, and marks the batch exported
 * or failed. RecordsToUpdate is the state shared between Execute and the MarkAll methods, which
 * rewrite every record it holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Due.Data;


namespace Due.Amazon.Export
{
    /// <summary>
    /// Implements Due_ICommand through Execute; the Enabled flag, the settings, the data model and
    /// the MarkAs methods it uses come from Due_AmazonImportExportBase.
    /// </summary>
    public sealed class Due_AmazonContentsUploader : Due_AmazonImportExportBase, Due.Sys.Due_ICommand
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_AmazonContentsUploader));

        public event EventHandler WorkPlanCreated;
        public event EventHandler<Due_AmazonContentsUploaderItemEventArgs> WorkItemStarted;
        public event EventHandler<Due_AmazonContentsUploaderItemEventArgs> WorkItemCompleted;
        public event EventHandler<Due_AmazonContentsUploaderItemEventArgs> WorkItemPending;
        public event EventHandler<Due_AmazonContentsUploaderItemEventArgs> WorkItemFailed;
        public event EventHandler WebServiceLoginFailed;
        public event EventHandler WebServiceLoginSucceeded;

        /// <summary>
        /// Keyed by export item type, so Execute visits handlers in ascending key order, not in the
        /// order AddHandler was called. A second handler for the same type throws, because
        /// SortedList.Add rejects duplicate keys.
        /// </summary>
        SortedList<Due_AmazonExportItemType, Due_AmazonBaseExportHandler> _handlers = new SortedList<Due_AmazonExportItemType, Due_AmazonBaseExportHandler>();
        
        /// <summary>
        /// The static proxy settings are initialized before any handler is registered.
        /// </summary>
        public Due_AmazonContentsUploader()
            : base()
        {
            /*
             * Web Services Handlers.
             */
            InitializeWebServiceHandlers();

            /*
             * Feeds Handlers.
             */
            AddHandler(new Due_AmazonProductExportHandler(), Due_AmazonExportItemType.Product);
            AddHandler(new Due_AmazonPricingExportHandler(), Due_AmazonExportItemType.Pricing);
            AddHandler(new Due_AmazonProductImagesExportHandler(), Due_AmazonExportItemType.ProductImage);
            AddHandler(new Due_AmazonInventoryExportHandler(), Due_AmazonExportItemType.Inventory);            
        }

        /// <summary>
        /// Forwards the handler's completed and pending events through this uploader, keeping the
        /// handler as sender. The started and failed events are raised only by the uploader itself.
        /// </summary>
        private void AddHandler(Due_AmazonBaseExportHandler h, Due_AmazonExportItemType type)
        {
            h.WorkItemCompleted += (sender, e) => OnWorkItemCompleted(sender, e);
            h.WorkItemPending += (sender, e) => OnWorkItemPending(sender, e);

            _handlers.Add(type, h);
        }

        public SortedList<Due_AmazonExportItemType, Due_AmazonBaseExportHandler> Handlers
        {
            get { return _handlers; }
        }
        public GetAmazonExportQueue_Result[] RecordsToUpdate
        {
            get { return _recordsToUpdate; }
            // Every assignment raises WorkPlanCreated, including the reset to null at the start of
            // each item type. Subscribers therefore get two notifications per type and must
            // tolerate a null array.
            private set
            {
                _recordsToUpdate = value;

                if (WorkPlanCreated != null)
                    WorkPlanCreated(this, new EventArgs());
            }
        }

        private GetAmazonExportQueue_Result[] _recordsToUpdate;

        public string WebBonesAmazonWebServiceUrl
        {
            get
            {
                // Recomputed on every read from the site URL held by AmazonSyncManager and the
                // relative path setting.
                return System.Web.MITEBEX_UrlPath.SimpleCombine(AmazonSyncManager.WebBonesWebSiteUrl, WebBonesAmazonRelativeWebServiceUrl);
            }
        }

        public string WebBonesAmazonRelativeWebServiceUrl
        {
            get { return GetAbsoluteSetting<string>("WebBonesAmazonRelativeWebServiceUrl", "Modules/Amazon/WebServices/AmazonWS_Catalog.asmx"); }
            set
            {
                // Assigning the value already stored returns early, so no PropertyChanged is
                // raised and the proxy is not rebuilt.
                if (GetAbsoluteSetting<string>("WebBonesAmazonRelativeWebServiceUrl", "Modules/Amazon/WebServices/AmazonWS_Catalog.asmx") == value)
                    return;

                SetAbsoluteSetting<string>("WebBonesAmazonRelativeWebServiceUrl", value);
                // The PropertyChangedEventArgs override below rebuilds the web-service proxy when
                // it receives this property name.
                OnPropertyChanged("WebBonesAmazonRelativeWebServiceUrl");
            }
        }
        
        /// <summary>
        /// Does nothing when Enabled is false. Every failure path rolls back the current handler
        /// and returns from Execute, so item types later in the key order are not attempted in that
        /// run.
        /// </summary>
        public void Execute()
        {
            if (!Enabled)
                return;

            using (var dm = GetNewDataModel())
            {
                if (_log.IsDebugEnabled)
                {
                    _log.Debug("Start working...");
                }
                foreach (var handlerEntry in _handlers)
                {
                    var currentType = handlerEntry.Key;
                    var handler = handlerEntry.Value;

                    // Cleared before Begin and loading, so if either throws, MarkAllAsFailed finds
                    // null and only logs.
                    RecordsToUpdate = null;
                    try
                    {
                        handler.Begin();
                    }
                    catch (Exception exc)
                    {
                        handler.Rollback();
                        MarkAllAsFailed(exc, "Error beginning Amazon export transaction", handler, dm);
                        // Returning here ends the whole run, not just this item type.
                        return;
                    }

                    try
                    {
                        if(_log.IsDebugEnabled)
                            _log.Debug("Compacting work plan...");
                        dm.CompactAmazonExportCommandsQueue();

                        if (_log.IsDebugEnabled)
                            _log.Debug("Loading work plan...");
                        // The queue is read with FeedSize as its limit before filtering by type.
                        // Example: with a limit of 100, where 60 of the returned entries belong to
                        // other types, this type gets at most 40 records.
                        RecordsToUpdate = dm.GetAmazonExportQueue(AmazonSyncManager.FeedSize).Where(q => q.ItemType == (int)currentType).ToArray();
                    }
                    catch (Exception exc)
                    {
                        handler.Rollback();
                        MarkAllAsFailed(exc, "Failed getting the working plan", handler, dm);
                        return;
                    }

                    if (_log.IsDebugEnabled)
                        _log.DebugFormat("Work plan loaded. Found {0} items to update", RecordsToUpdate.Length);

                    // Raised once per item type, after the work plan has loaded.
                    if (WebServiceLoginSucceeded != null)
                        WebServiceLoginSucceeded.Invoke(this, new EventArgs());

                    PropertyChangedEventHandler logChangedEventHandler = null;
                    GetAmazonExportQueue_Result updateRecord;
                    foreach (var currentRecord in RecordsToUpdate)
                    {
                        updateRecord = currentRecord;
                        var record = updateRecord;
                        if (logChangedEventHandler == null)
                        {
                            // The handler is created once and reused for every record. It reads
                            // the shared updateRecord variable, so it logs the
                            // ExportStateDescription of the record last assigned in the loop,
                            // whichever record raised the change.
                            logChangedEventHandler = (sender, e) =>
                                {
                                    if (e.PropertyName != "StateDescription")
                                        return;
                                    if (_log.IsDebugEnabled)
                                        _log.Debug(updateRecord.ExportStateDescription);
                                };
                        }
                        record.PropertyChanged += logChangedEventHandler;
                        // Enabled is checked again per record. When it is off, this type is rolled
                        // back and its records stay queued for a later run.
                        if (!Enabled)
                        {
                            handler.Rollback();
                            // This return also ends Execute, so the remaining item types are
                            // skipped as well.
                            return;
                        }
                        try
                        {
                            AppendStateDescription(Due.Utils.Due_LogLevels.Info, updateRecord,"Starting processing record " + updateRecord.ID);
                            // Call item started handler.
                            if (WorkItemStarted != null)
                                WorkItemStarted.Invoke(this, new Due_AmazonContentsUploaderItemEventArgs(record));
                            // An exception on any single record fails every record of this type,
                            // not just the current one.
                            handler.Execute(updateRecord, dm);
                        }
                        catch (Exception exc)
                        {
                            handler.Rollback();
                            MarkAllAsFailed(exc, "Error processing record " + updateRecord.ID + ": " + exc.Message, handler, dm);
                            return;
                        }
                    }

                    try
                    {
                        // Records are marked as exported only after Commit returns without
                        // throwing.
                        handler.Commit(); // Send
                    }
                    catch (MarketplaceWebService.MarketplaceWebServiceException exc)
                    {
                        MarkAllAsServiceFailed(exc, "Unexpected error sending data. ", handler, dm);
                        handler.Rollback();
                        return;
                    }
                    catch (Exception exc)
                    {
                        MarkAllAsFailed(exc, "Error sending data. ", handler, dm);
                        handler.Rollback();
                        return;
                    }

                    MarkAllAsExported(handler, dm);
                }                
            }                      
        }

        /// <summary>
        /// Clears the submission and processing fields and copies the handler's current feed
        /// response onto each record. It then persists the record with MarkAsExported and raises
        /// WorkItemCompleted once per record. A null RecordsToUpdate makes it do nothing.
        /// </summary>
        private void MarkAllAsExported(Due_AmazonBaseExportHandler handler, Due_EntitiesDM dm)
        {
            if (RecordsToUpdate == null)
                return;

            foreach (var r in RecordsToUpdate)
            {
                r.CompletedProcessingDate = null;
                r.ExportDate = DateTime.Now;
                r.ExportState = (int) Due_AmazonExportState.Exported;
                r.FeedProcessingStatus = string.Empty;
                r.FeedSubmissionId = string.Empty;
                r.StartedProcessingDate = null;
                r.StateDescription = string.Empty;
                r.SubmittedDate = null;

                Due_AmazonUtils.CopyFeedResponseInfo(handler.CurrentFeedResponse, r);
                MarkAsExported(r, dm);

                // Call item completed handler.
                if (WorkItemCompleted != null)
                    WorkItemCompleted.Invoke(this, new Due_AmazonContentsUploaderItemEventArgs(r));
            }
        }

        private void MarkAllAsFailed(Exception exc, string context, Due_AmazonBaseExportHandler handler, Due_EntitiesDM dm)
        {
            // Logging comes first, so the error is kept even when RecordsToUpdate is null, as it
            // is after a failed Begin or a failed queue load.
            _log.Error(context, exc);

            if (RecordsToUpdate == null)
                return;

            foreach (var r in RecordsToUpdate)
            {
                r.CompletedProcessingDate = null;
                r.ExportDate = DateTime.Now;
                // Concatenating the exception uses its ToString, so the stored response holds the
                // exception type, message and stack trace after the context text.
                r.ExportResponse = context + ": " + exc;
                r.ExportState = (int) Due_AmazonExportState.Failed;
                r.ExportStateDescription = exc.Message;
                r.FeedProcessingStatus = string.Empty;
                r.FeedSubmissionId = string.Empty;
                r.StartedProcessingDate = null;
                r.StateDescription = string.Empty;
                r.SubmittedDate = null;

                Due_AmazonUtils.CopyFeedResponseInfo(handler.CurrentFeedResponse, r);
                AppendStateDescription(Due.Utils.Due_LogLevels.Error, r, context);
                
                MarkAsFailed(r, exc, dm);

                // Call item failed handler.
                if (WorkItemFailed != null)
                    WorkItemFailed.Invoke(this, new Due_AmazonContentsUploaderItemEventArgs(r));
            }
        }

        /// <summary>
        /// Builds one multi-line report from the service exception, logs it, and writes it to every
        /// record along with the request ID and status code. Unlike MarkAllAsFailed, it does not
        /// copy the handler's feed response onto the records.
        /// </summary>
        private void MarkAllAsServiceFailed(MarketplaceWebService.MarketplaceWebServiceException exc, string context, Due_AmazonBaseExportHandler handler, Due_EntitiesDM dm)
        {
            string message = string.Empty;
            message += "Caught Exception: " + exc.Message + Environment.NewLine;
            // The status code is printed by its HttpStatusCode enum name, for example
            // ServiceUnavailable rather than 503.
            message += "Response Status Code: " + (System.Net.HttpStatusCode)exc.StatusCode + Environment.NewLine;
            message += "Error Code: " + exc.ErrorCode + Environment.NewLine;
            message += "Error Type: " + exc.ErrorType + Environment.NewLine;
            message += "Request ID: " + exc.RequestId + Environment.NewLine;
            message += "XML: " + exc.XML;

            _log.Error(message, exc);

            if (RecordsToUpdate == null)
                return;

            foreach (var r in RecordsToUpdate)
            {
                r.CompletedProcessingDate = null;
                r.ExportDate = DateTime.Now;
                r.ExportResponse = context + ": " + message;
                r.ExportResponseCode = Due.Utils.Due_StringUtils.ToString((System.Net.HttpStatusCode)exc.StatusCode, string.Empty);
                r.ExportState = (int) Due_AmazonExportState.Failed;
                r.ExportStateDescription = exc.Message;
                r.FeedProcessingStatus = string.Empty;
                r.FeedSubmissionId = string.Empty;
                r.RequestId = exc.RequestId;
                r.StartedProcessingDate = null;
                r.StateDescription = string.Empty;
                r.SubmittedDate = null;

                AppendStateDescription(Due.Utils.Due_LogLevels.Error, r, message);
                MarkAsFailed(r, exc, dm);

                // Call item failed handler.
                if (WorkItemFailed != null)
                    WorkItemFailed.Invoke(this, new Due_AmazonContentsUploaderItemEventArgs(r));
            }
        }

        /// <summary>
        /// Reads the whole queue across all item types with no effective limit and without
        /// compacting it first. Total is the entry count and Processed the number in Exported
        /// state. Example: 10 queued entries of which 4 are Exported give Total 10 and Processed 4.
        /// </summary>
        public Due.Sys.Due_ProgressionState GetCatalogOverallCompletion()
        {
            using (var dm = GetNewDataModel())
            {
                var pState = new Due.Sys.Due_ProgressionState();

                var states = dm.GetAmazonExportQueue(int.MaxValue).Select(r => r.ExportState).ToList();

                pState.Total = states.Count;
                pState.Processed = states.Count(t => t == (int)Due_AmazonExportState.Exported);

                return pState;
            }
        }

        /// <summary>
        /// Exceptions thrown by subscribers are logged and swallowed, so they do not propagate back
        /// into the handler that raised the event.
        /// </summary>
        private void OnWorkItemCompleted(object sender, Due_AmazonContentsUploaderItemEventArgs args)
        {
            try
            {
                if (WorkItemCompleted != null)
                    WorkItemCompleted(sender, args);
            }
            catch (Exception exc)
            {
                _log.Error("OnWorkItemCompleted", exc);
            }
        }

        /// <summary>
        /// Same forwarding as OnWorkItemCompleted; a subscriber's exception is logged under this
        /// method's name and not rethrown.
        /// </summary>
        private void OnWorkItemPending(object sender, Due_AmazonContentsUploaderItemEventArgs args)
        {
            try
            {
                if (WorkItemPending != null)
                    WorkItemPending(sender, args);
            }
            catch (Exception exc)
            {
                _log.Error("OnWorkItemPending", exc);
            }
        }


        /// <summary>
        /// Writes static members of Due_WebBonesAmazonWebServiceHandler, so the proxy, username and
        /// password are shared by every uploader instance and the most recent call wins. The
        /// timeout and credentials are read from AmazonSyncManager at the moment of the call.
        /// </summary>
        public void InitializeWebServiceHandlers()
        {
            Due_WebBonesAmazonWebServiceHandler.WebBonesAmazonProxy = new FenreTix.Classes.Amazon.Web.NJC_AmazonWSProxy(this.WebBonesAmazonWebServiceUrl, AmazonSyncManager.WebBonesWsTimeout);
            Due_WebBonesAmazonWebServiceHandler.Username = AmazonSyncManager.WebBonesWsUid;
            Due_WebBonesAmazonWebServiceHandler.Password = AmazonSyncManager.WebBonesWsPwd;
        }

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
        {
            // The base notification runs first, then the proxy is rebuilt for watched names. A
            // failure while rebuilding is logged as a warning and not rethrown to the code that
            // changed the property.
            base.OnPropertyChanged(args);
            try
            {
                var properties = new[]
                {
                    "WebBonesAmazonRelativeWebServiceUrl"                    
                };

                if (properties.Contains(args.PropertyName)) InitializeWebServiceHandlers();
            }
            catch (Exception exc)
            {
                _log.Warn("OnPropertyChanged", exc);
            }
        }
    }
}
