/*
 * Builds an Amazon feed XML file locally, one message per queued export record, then uploads it
 * through the Marketplace Web Service client and polls until the submission has been processed. A
 * caller drives each batch in order: Begin resets state, writes the envelope head and prepares the
 * submit request. Execute is then called once per GetAmazonExportQueue_Result and appends a Delete
 * message, or an Update message through the subclass's ExecuteForInsertOrUpdate. Commit closes the
 * envelope, sends the file, waits for the result and checks its error and warning counts. Request
 * and response files share a timestamp-based name in a per-handler folder, and EnqueuedItems,
 * HeadGenerated and TailGenerated guard the file's structure. The inventory subclass turns a
 * barcode's stock into an Inventory item, and two small helper types copy queue fields and name
 * feed processing statuses.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Due.Sys;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using MarketplaceWebService;
using MarketplaceWebService.Model;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Utils;
using Due.Sys.Data;
using System.Data.Entity;
using Due.Amazon.Feeds;
using Due.Data;
using Due.Utils;
using Due.Amazon.Feeds.Prices;
using Due.Amazon.Feeds.Inventories;
using Due.Amazon.Feeds.Products;
namespace Due.Amazon.Export
{
    /// <summary>
    /// Subclasses supply the serialized item type, the message type, the feed type and the folder
    /// name; the base owns the file layout and the web-service round trip. One instance handles one
    /// batch at a time, since the file path, the counters and the current request are instance
    /// state.
    /// </summary>
    [Description("Base handler to export an Amazon file, by creating it locally on the fly, then sending it to the remote location")]
    public abstract class Due_AmazonBaseExportHandler
           : Due_AmazonImportExportBase
           , Due_ITransaction
           , Due_ICommit
    {
        /// <summary>
        /// Timestamp whose Ticks form the Request_ and Response_ file names, so the two files of a
        /// batch pair up; ResetInternalState replaces it at each Begin and Rollback.
        /// </summary>
        private DateTime _currentDT = DateTime.Now;

        protected Due_AmazonBaseExportHandler()
        {
        }
        /// <summary>
        /// Type handed to XmlSerializer in ItemSerializer, so objects passed to
        /// SerializeItemToXmlFileForInsertOrUpdate must be of this type.
        /// </summary>
        protected abstract Type ExportedItemType { get; }

        /// <summary>
        /// Written into the envelope's MessageType element and also used as the wrapper element
        /// around SKU in delete messages.
        /// </summary>
        protected abstract string AmazonMessageType { get; }
        protected abstract string ExportedFeedType { get; }

        /// <summary>
        /// Number of messages appended since the last reset; Commit skips the upload when it is
        /// zero.
        /// </summary>
        public int EnqueuedItems { get; private set; }

        /// <summary>
        /// Created by Begin and set to null by a reset; Commit refuses to run while it is null.
        /// </summary>
        public SubmitFeedRequest CurrentFeedRequest { get; private set; }

        public SubmitFeedResponse CurrentFeedResponse { get; private set; }

        public GetFeedSubmissionResultRequest CurrentResultRequest { get; private set; }

        public GetFeedSubmissionResultResponse CurrentResultResponse { get; private set; }

        public event EventHandler<Due_AmazonContentsUploaderItemEventArgs> WorkItemCompleted;

        public event EventHandler<Due_AmazonContentsUploaderItemEventArgs> WorkItemPending;

        /// <summary>
        /// The handler is copied to a local before the null check, so an unsubscribe between the
        /// check and the call cannot null it. Any exception a subscriber throws is logged and
        /// swallowed, so it does not stop the export of the remaining records.
        /// </summary>
        protected void OnWorkItemCompleted(GetAmazonExportQueue_Result updateRecord, Due_EntitiesDM dm)
        {
            try
            {
                var handler = WorkItemCompleted;
                if (handler != null)
                {
                    handler(this, new Due_AmazonContentsUploaderItemEventArgs(updateRecord));
                }
            }
            catch (Exception ex)
            {
                _log.Error("OnWorkItemCompleted", ex);
            }
        }
        /// <summary>
        /// Same pattern as OnWorkItemCompleted, raised when a record has been written to the feed
        /// file and is waiting for the Commit result.
        /// </summary>
        protected void OnWorkItemPending(GetAmazonExportQueue_Result updateRecord, Due_EntitiesDM dm)
        {
            try
            {
                var handler = WorkItemPending;
                if (handler != null)
                {
                    handler(this, new Due_AmazonContentsUploaderItemEventArgs(updateRecord));
                }
            }
            catch (Exception ex)
            {
                _log.Error("OnWorkItemPending", ex);
            }
        }


        /// <summary>
        /// Picks the first enabled endpoint and returns null when none is enabled. Begin and Commit
        /// each call this, so both rely on the enabled marketplaces yielding the same first URL.
        /// </summary>
        protected string GetServiceEndPointUrl()
        {
            return AmazonSyncManager.GetDistinctEnabledMarketPlacesEndPoints().FirstOrDefault();
        }
        /// <summary>
        /// Subclass hook for Insert and Update records: it either appends a message through
        /// SerializeItemToXmlFileForInsertOrUpdate or records an error on the record.
        /// </summary>
        protected abstract void ExecuteForInsertOrUpdate(GetAmazonExportQueue_Result parameters, Due_EntitiesDM dm);

        /// <summary>
        /// Clears the status fields left by an earlier run so only this run's outcome is stored,
        /// stamps ExportDate, then dispatches on Type. An unknown Type throws before anything is
        /// written to the file.
        /// </summary>
        public void Execute(GetAmazonExportQueue_Result updateRecord, Due_EntitiesDM dm)
        {
            if (updateRecord == null)
            {
                throw new ArgumentNullException("updateRecord", "Cannot execute for a null update record");
            }

            //reset status properties
            updateRecord.CompletedProcessingDate = null;
            updateRecord.ExportDate = DateTime.Now;
            updateRecord.ExportResponse = string.Empty;
            updateRecord.ExportResponseCode = string.Empty;
            updateRecord.ExportStateDescription = string.Empty;
            updateRecord.FeedProcessingStatus = string.Empty;
            updateRecord.FeedSubmissionId = string.Empty;
            updateRecord.RequestId = string.Empty;
            updateRecord.StartedProcessingDate = null;
            updateRecord.StateDescription = string.Empty;
            updateRecord.SubmittedDate = null;

            // Insert and Update share one path, because the insert-or-update serializer writes
            // OperationType Update for both.
            switch (updateRecord.Type)
            {
                case (int)Due_AmazonExportCommandTypes.Delete: ExecuteForDelete(updateRecord, dm); break;
                case (int)Due_AmazonExportCommandTypes.Insert:
                case (int)Due_AmazonExportCommandTypes.Update: ExecuteForInsertOrUpdate(updateRecord, dm); break;
                default: throw new InvalidOperationException(String.Format("Unsupported operation type {0} for SKU {1}", updateRecord.Type, updateRecord.ItemCode));
            }
        }

        /// <summary>
        /// Writes the delete message straight from the SKU, with no catalog lookup, and marks the
        /// record Pending; its final state depends on the Commit result.
        /// </summary>
        private void ExecuteForDelete(GetAmazonExportQueue_Result updateRecord, Due_EntitiesDM dm)
        {
            SerializeItemToXmlFileForDelete(updateRecord.ItemCode, updateRecord);

            //only in deletion case, we're marking the file as pending, since it has to be deleted now
            updateRecord.ExportState = (int)Due_AmazonExportState.Pending;
            updateRecord.ExportStateDescription = "Deleting...";

            AppendStateDescription(Due_LogLevels.Info, updateRecord, updateRecord.ExportStateDescription);

            OnWorkItemPending(updateRecord, dm);
        }

        private DirectoryInfo _lazyLogFilesFolder;
        /// <summary>
        /// Resolved on first use from the plugin's local data folder plus FolderName, and created
        /// if missing, so the file writers never need to check for the folder.
        /// </summary>
        private DirectoryInfo LogFilesFolder
        {
            get
            {
                if (_lazyLogFilesFolder == null)
                {
                    _lazyLogFilesFolder = Due_ApplicationStaticEnvironment.GetPluginLocalDataFolder(typeof(Due_AmazonSyncWpfPlugin), this.FolderName);
                    if (!_lazyLogFilesFolder.Exists)
                    {
                        _lazyLogFilesFolder.Create();
                    }
                }
                return _lazyLogFilesFolder;
            }
        }
        /// <summary>
        /// The name comes from the batch timestamp's Ticks: a Ticks value N gives Request_N.xml
        /// here and Response_N.xml in GetResponseDataFilePath.
        /// </summary>
        private string GetRequestDataFilePath()
        {
            var fileName = string.Format("Request_{0}.xml", _currentDT.Ticks);
            return Path.Combine(LogFilesFolder.FullName, fileName);
        }
        private string GetResponseDataFilePath()
        {
            var fileName = string.Format("Response_{0}.xml", _currentDT.Ticks);
            return Path.Combine(LogFilesFolder.FullName, fileName);
        }

        /// <summary>
        /// Appends one Update message in three steps. The opening tags are written as text, the
        /// item is serialized in between by a writer opened in append mode, and the closing tag is
        /// written last.
        /// </summary>
        protected void SerializeItemToXmlFileForInsertOrUpdate(
            object item,
            string sku,

            GetAmazonExportQueue_Result updateRecord)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item", "Cannot serialize a null item");
            }

            var path = GetRequestDataFilePath();
            var messageId = updateRecord.ID.ToString();

            //begin message
            File.AppendAllText(path, string.Format(@"
<Message>
<MessageID>{0}</MessageID>
<OperationType>Update</OperationType>
", messageId));

            try
            {
                // Adding an empty prefix and namespace pair stops XmlSerializer from adding
                // xmlns:xsi and xmlns:xsd attributes to the item element.
                var nsSettings = new XmlSerializerNamespaces();
                nsSettings.Add("", "");

                // SerializerSettings omits the XML declaration, which would otherwise land in the
                // middle of the envelope. The writers are disposed before the closing text is
                // appended, so their output is flushed first.
                using (TextWriter writer = new StreamWriter(path, true))
                using (XmlWriter nodeWriter = XmlWriter.Create(writer, this.SerializerSettings))
                {
                    ItemSerializer.Serialize(nodeWriter, item, nsSettings);
                }
            }
            finally
            {
                // The closing tag and the counter run in finally, so even when serialization
                // throws, the Message element is closed and counted.
                File.AppendAllText(path, @"
</Message>
");
                EnqueuedItems++;
            }
        }
        /// <summary>
        /// Builds the whole delete message as text and inserts the SKU as written. For the
        /// inventory subclass, SKU ABC gives
        /// &lt;Inventory&gt;&lt;SKU&gt;ABC&lt;/SKU&gt;&lt;/Inventory&gt; inside the Message
        /// element.
        /// </summary>
        protected void SerializeItemToXmlFileForDelete(
              string sku,
              GetAmazonExportQueue_Result updateRecord)
        {
            var path = GetRequestDataFilePath();
            var messageId = updateRecord.ID.ToString();

            File.AppendAllText(path, string.Format(@"
<Message>
<MessageID>{0}</MessageID>
<OperationType>Delete</OperationType>
<{1}>
<SKU>{2}</SKU>
</{1}>
</Message>
", messageId, AmazonMessageType, sku));
            EnqueuedItems++;
        }

        private XmlWriterSettings _lazySerializerSettings;
        private XmlSerializer _lazyItemSerializer;

        /// <summary>
        /// Created once per instance, with no XML declaration and indented output.
        /// </summary>
        protected XmlWriterSettings SerializerSettings
        {
            get
            {
                if (_lazySerializerSettings == null)
                {
                    _lazySerializerSettings = new XmlWriterSettings();
                    _lazySerializerSettings.OmitXmlDeclaration = true;
                    _lazySerializerSettings.Indent = true;
                }
                return _lazySerializerSettings;
            }
        }
        /// <summary>
        /// Built once from ExportedItemType and reused for every item in the batch.
        /// </summary>
        protected XmlSerializer ItemSerializer
        {
            get
            {
                if (_lazyItemSerializer == null)
                {
                    _lazyItemSerializer = new XmlSerializer(ExportedItemType);
                }
                return _lazyItemSerializer;
            }
        }
        /// <summary>
        /// Set when the envelope head or tail is written and cleared by ResetInternalState; the
        /// generators throw rather than write either part twice.
        /// </summary>
        public bool HeadGenerated { get; private set; }
        public bool TailGenerated { get; private set; }

        /// <summary>
        /// Stored through GetAbsoluteSetting with a default of false. While it is false, errors
        /// counted in Amazon's processing report are kept in the response file without failing
        /// Commit.
        /// </summary>
        public bool FailOnAmazonErrorsCountGreaterThanZeroInResponse
        {
            get
            {
                return GetAbsoluteSetting<bool>("FailOnAmazonErrorsCountGreaterThanZeroInResponse", false);
            }
            set
            {
                // The setter returns early on an unchanged value, so the setting is not written
                // again and no PropertyChanged notification is raised.
                if (this.GetAbsoluteSetting<bool>("FailOnAmazonErrorsCountGreaterThanZeroInResponse", false) == value)
                {
                    return;
                }
                this.SetAbsoluteSetting<bool>("FailOnAmazonErrorsCountGreaterThanZeroInResponse", value);
                this.OnPropertyChanged("FailOnAmazonErrorsCountGreaterThanZeroInResponse");
            }
        }
        /// <summary>
        /// Same as the error setting, applied to the MessagesWithWarning count of the processing
        /// report.
        /// </summary>
        public bool FailOnAmazonWarningsCountGreaterThanZeroInResponse
        {
            get
            {
                return GetAbsoluteSetting<bool>("FailOnAmazonWarningsCountGreaterThanZeroInResponse", false);
            }
            set
            {
                if (this.GetAbsoluteSetting<bool>("FailOnAmazonWarningsCountGreaterThanZeroInResponse", false) == value)
                {
                    return;
                }
                this.SetAbsoluteSetting<bool>("FailOnAmazonWarningsCountGreaterThanZeroInResponse", value);
                this.OnPropertyChanged("FailOnAmazonWarningsCountGreaterThanZeroInResponse");
            }
        }

        /// <summary>
        /// Must follow Begin. Closes the envelope, uploads the file with an MD5 of its content,
        /// polls for the processing result, saves that result as the response file and optionally
        /// fails on reported errors or warnings. Any exception is logged and rethrown to the
        /// caller.
        /// </summary>
        public void Commit()
        {
            if (CurrentFeedRequest == null)
            {
                throw new InvalidOperationException("Cannot commit a non-initialized request");
            }

            try
            {
                // With nothing enqueued, the file is still closed so it stays well formed, but
                // nothing is sent and CurrentFeedResponse stays null.
                if (EnqueuedItems < 1)
                {
                    GenerateXmlFileTail();

                    if (_log.IsInfoEnabled) _log.Info("Commit: no items enqueued");

                    return;
                }

                var url = GetServiceEndPointUrl();
                var config = new MarketplaceWebServiceConfig();
                // The client retries failed calls up to 10 times; the timeout and the credentials
                // come from AmazonSyncManager.
                config.MaxErrorRetry = 10;
                config.RequestTimeout = AmazonSyncManager.AmazonWsTimeout;
                config.ServiceURL = url;
                config.WithUserAgent("selvaRio s.r.l. - Amazon Synchronizer");
                if (_log.IsDebugEnabled) _log.Debug("ExecuteSubmitFeedRequest. Config=" + config.GetReflectionDescription(false, "", Environment.NewLine, 3));

                var client = new MarketplaceWebServiceClient(
                    AmazonSyncManager.AmazonWsUid,
                    AmazonSyncManager.AmazonWsPwd,
                    config);

                if (_log.IsDebugEnabled) _log.Debug("ExecuteSubmitFeedRequest. client=" + client.GetReflectionDescription(false, "", Environment.NewLine, 3));

                // The tail must be written before the file is opened for reading, or the uploaded
                // content would lack the closing envelope tag.
                GenerateXmlFileTail();

                using (var fsSource = File.Open(GetRequestDataFilePath(), FileMode.Open, FileAccess.Read))
                {
                    this.CurrentFeedRequest.FeedContent = fsSource;
                    this.CurrentFeedRequest.ContentMD5 = MarketplaceWebServiceClient.CalculateContentMD5(CurrentFeedRequest.FeedContent);

                    // Computing the MD5 reads the stream, so Position is set back to 0 and the
                    // upload starts from the beginning of the file.
                    CurrentFeedRequest.FeedContent.Position = 0;

                    // The submit call runs inside the using block because the file stream is
                    // disposed at the block's end.
                    CurrentFeedResponse = client.SubmitFeed(CurrentFeedRequest);

                    if (_log.IsDebugEnabled) _log.Debug("ExecuteSubmitFeedRequest. response=" + CurrentFeedResponse.GetReflectionDescription(false, "", Environment.NewLine, 5));
                }

                // Up to 20 attempts with a 10-second base wait, passed on to WaitServerResult.
                int maxAttempts = 20;
                TimeSpan waitBetweenAttempts = TimeSpan.FromSeconds(10);

                WaitServerResult(client, maxAttempts, waitBetweenAttempts);

                if (_log.IsDebugEnabled) _log.Debug("resultRequest = " + CurrentResultRequest.GetReflectionDescription(false, "", Environment.NewLine));
                if (_log.IsDebugEnabled) _log.Debug("resultResponse = " + CurrentResultResponse.GetReflectionDescription(false, "", Environment.NewLine));

                // FeedSubmissionResult is the MemoryStream that WaitServerResult assigned to the
                // result request, so the cast holds once that method returns normally.
                var r = MITEBEX_Utils.SafeCastToString((MemoryStream)CurrentResultRequest.FeedSubmissionResult);
                if (_log.IsDebugEnabled) _log.Debug("FeedSubmissionResult = " + r);

                // Only a non-empty result is saved and parsed; an empty one ends Commit without
                // any count checks.
                if (r.HasContent())
                {
                    File.WriteAllText(GetResponseDataFilePath(), r);

                    var xmlDoc = MITEBEX_UtilsXml.GetDOMFromString(r);
                    if (xmlDoc != null)
                    {
                        // SelectSingleNode takes the ProcessingSummary of the first matching
                        // Message, and 0 is the fallback passed to SafeCastToInt32. For example,
                        // MessagesWithError 2 with the error setting on throws "2 errors found in
                        // Amazon response".
                        var messagesWithErrorCount = MITEBEX_Utils.SafeCastToInt32(
                            MITEBEX_Utils.SafeCastToString(xmlDoc.SelectSingleNode("/AmazonEnvelope/Message/ProcessingReport/ProcessingSummary/MessagesWithError")), 0);
                        if (messagesWithErrorCount > 0 && FailOnAmazonErrorsCountGreaterThanZeroInResponse)
                        {
                            throw new InvalidOperationException(messagesWithErrorCount + " errors found in Amazon response");
                        }
                        
                        var messagesWithWarningCount = MITEBEX_Utils.SafeCastToInt32(
                            MITEBEX_Utils.SafeCastToString(xmlDoc.SelectSingleNode("/AmazonEnvelope/Message/ProcessingReport/ProcessingSummary/MessagesWithWarning")), 0);
                        if (messagesWithWarningCount > 0 && FailOnAmazonWarningsCountGreaterThanZeroInResponse)
                        {
                            throw new InvalidOperationException(messagesWithWarningCount + " warnings found in Amazon response");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Polls GetFeedSubmissionList for the submitted feed id until its status is DONE, then
        /// downloads the report into a new MemoryStream. A CANCELLED status or running out of
        /// attempts throws.
        /// </summary>
        private void WaitServerResult(MarketplaceWebServiceClient client, int maxAttempts, TimeSpan waitBetweenAttempts)
        {
            if (_log.IsInfoEnabled) _log.Info("Waiting Amazon server response...");

            // Cleared first, so a failure leaves no result from an earlier commit behind.
            CurrentResultRequest = null;
            CurrentResultResponse = null;

            int attemptsCount = 0;
            bool done = false;
            do
            {
                //then ask the data
                try
                {
                    attemptsCount++;

                    var listRequest = new GetFeedSubmissionListRequest();
                    listRequest.FeedSubmissionIdList = new IdList();
                    listRequest.FeedSubmissionIdList.Id.Add(CurrentFeedResponse.SubmitFeedResult.FeedSubmissionInfo.FeedSubmissionId);
                    listRequest.Merchant = AmazonSyncManager.MerchantId;
                    var listResponse = client.GetFeedSubmissionList(listRequest);
                    if (_log.IsDebugEnabled) _log.Debug("listResponse = " + listResponse.GetReflectionDescription(false, "", Environment.NewLine));

                    if (listResponse.GetFeedSubmissionListResult != null &&
                        listResponse.GetFeedSubmissionListResult.FeedSubmissionInfo != null)
                    {
                        // Only the first returned submission is inspected; the request names a
                        // single id.
                        var info = listResponse.GetFeedSubmissionListResult.FeedSubmissionInfo.FirstOrDefault();
                        if (_log.IsDebugEnabled) _log.Debug("info = " + info.GetReflectionDescription(false, "", Environment.NewLine));

                        // Statuses other than DONE and CANCELLED, such as SUBMITTED or
                        // IN_PROGRESS, fall through to another wait.
                        if (info.FeedProcessingStatus == Due_AmazonFeedProcessingStatus.DONE)
                        {
                            var resultRequest2 = new GetFeedSubmissionResultRequest();
                            resultRequest2.FeedSubmissionId = CurrentFeedResponse.SubmitFeedResult.FeedSubmissionInfo.FeedSubmissionId;
                            resultRequest2.Merchant = AmazonSyncManager.MerchantId;
                            // The client writes the report into this stream, and Commit reads it
                            // back through CurrentResultRequest.
                            resultRequest2.FeedSubmissionResult = new MemoryStream();

                            CurrentResultRequest = resultRequest2;
                            CurrentResultResponse = client.GetFeedSubmissionResult(CurrentResultRequest);

                            done = true;
                        }
                        if (info.FeedProcessingStatus == Due_AmazonFeedProcessingStatus.CANCELLED)
                        {
                            throw new InvalidOperationException("Operation canceled");
                        }
                    }

                    if (!done)
                    {
                        // The limit is checked before sleeping, so the last failed attempt throws
                        // at once instead of waiting first.
                        if (attemptsCount >= maxAttempts)
                        {
                            throw new InvalidOperationException(String.Format("Cannot check result in {0}attempts", attemptsCount));
                        }
                        if (_log.IsInfoEnabled) _log.InfoFormat("Attempt {0} didn't receive confirmation", attemptsCount);
                        // The wait is the base interval times the current attempt counter, so it
                        // grows across attempts; with the values Commit passes, the first wait is
                        // 10 seconds.
                        System.Threading.Thread.Sleep((int)waitBetweenAttempts.TotalMilliseconds * (attemptsCount));
                    }

                    attemptsCount++;
                }
                catch (Exception ex)
                {
                    _log.Error(ex);
                    throw ex;
                }
            }
            while (!done);
        }

        /// <summary>
        /// Starts a batch with a fresh timestamp and empty counters, then writes the envelope head,
        /// then builds the submit request for the marketplaces behind the first enabled endpoint.
        /// Calling Begin again discards any unsent request and starts a new file.
        /// </summary>
        public void Begin()
        {
            ResetInternalState();
            GenerateXmlFileHead();

            CurrentFeedRequest = new SubmitFeedRequest();
            CurrentFeedRequest.Merchant = AmazonSyncManager.MerchantId;

            var url = GetServiceEndPointUrl();
            CurrentFeedRequest.MarketplaceIdList = AmazonSyncManager.GetEnabledMarkedPlacesIdsByEndPointUrl(url);
            CurrentFeedRequest.FeedType = ExportedFeedType;
        }
        /// <summary>
        /// Throws if a file with this timestamp already exists, so one batch never appends to
        /// another batch's file. The head carries the merchant id and AmazonMessageType and leaves
        /// the envelope open for messages.
        /// </summary>
        private void GenerateXmlFileHead()
        {
            var path = GetRequestDataFilePath();

            if (File.Exists(path))
            {
                throw new InvalidOperationException("Cannot generate an xml file head, since the file already exists: " + path);
            }
            if (HeadGenerated)
            {
                throw new InvalidOperationException("Cannot generate AGAIN an xml head, since it has already been generated for file " + path);
            }

            var head = string.Format(@"<?xml version=""1.0"" encoding=""UTF-8""?>
<AmazonEnvelope xsi:noNamespaceSchemaLocation=""amzn-envelope.xsd"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">
<Header>
<DocumentVersion>1.01</DocumentVersion>
<MerchantIdentifier>{0}</MerchantIdentifier>
</Header>
<MessageType>{1}</MessageType>
", AmazonSyncManager.MerchantId, AmazonMessageType);

            File.WriteAllText(path, head);

            HeadGenerated = true;
        }
        /// <summary>
        /// Requires the file written by the head and throws on a second call, which is why each
        /// path through Commit writes the tail exactly once.
        /// </summary>
        private void GenerateXmlFileTail()
        {
            var path = GetRequestDataFilePath();
            if (!File.Exists(path))
            {
                throw new InvalidOperationException("Cannot generate an xml file tail, since the file does not exists: " + path);
            }
            if (TailGenerated)
            {
                throw new InvalidOperationException("Cannot generate AGAIN an xml tail, since it has already been generated for file " + path);
            }
            File.AppendAllText(path, @"
</AmazonEnvelope>");

            TailGenerated = true;
        }

        /// <summary>
        /// Drops the in-memory batch only. The request file already written stays in the log
        /// folder, and the next Begin writes to a new timestamped file.
        /// </summary>
        public void Rollback()
        {
            ResetInternalState();
        }

        /// <summary>
        /// CurrentResultRequest and CurrentResultResponse are left untouched here; WaitServerResult
        /// clears them at its start.
        /// </summary>
        private void ResetInternalState()
        {
            EnqueuedItems = 0;
            TailGenerated = false;
            HeadGenerated = false;
            _currentDT = Utils.Due_DateUtils.GetUniqueDate();
            CurrentFeedRequest = null;
            CurrentFeedResponse = null;
        }
        /// <summary>
        /// One static logger shared by every handler instance and subclass.
        /// </summary>
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_AmazonBaseExportHandler));

        /// <summary>
        /// Subfolder under the plugin data folder where this handler's request and response files
        /// are kept.
        /// </summary>
        public abstract string FolderName { get; }
    }

    /// <summary>
    /// http://www.amazon.it/gp/help/customer/display.html?ie=UTF8&node=200670360&#_______57www
    /// </summary>
    [Description("Exports a full Amazon inventory file (apply these modifications) by creating it locally on the fly, then sending it to the remote location")]
    public sealed class Due_AmazonInventoryExportHandler
           : Due_AmazonBaseExportHandler
    {

        /// <summary>
        /// Inventory feeds keep their files in an Inventory folder, and each message wraps an
        /// Inventory element.
        /// </summary>
        public override string FolderName
        {
            get { return "Inventory"; }
        }
        protected override string AmazonMessageType
        {
            get { return "Inventory"; }
        }


        /// <summary>
        /// Warehouse whose stock record must exist for a barcode, default 0. With aggregated
        /// quantity on, the record is still required, but its amount is not used.
        /// </summary>
        public int WarehouseId
        {
            get
            {
                return this.GetAbsoluteSetting<int>("WarehouseId", 0);
            }
            set
            {
                if(this.GetAbsoluteSetting<int>("WarehouseId", 0) == value)
                {
                    return;
                }
                this.SetAbsoluteSetting<int>("WarehouseId", value);
                this.OnPropertyChanged("WarehouseId");
            }
        }
        /// <summary>
        /// Default true: Item carries the quantity as integer text. When false, Item carries a
        /// boolean that is true only for a quantity above 0.
        /// </summary>
        public bool HandleStockByQuantity
        {
            get
            {
                return this.GetAbsoluteSetting<bool>("HandleStockByQuantity", true);
            }
            set
            {
                if(this.GetAbsoluteSetting<bool>("HandleStockByQuantity", true) == value)
                {
                    return;
                }
                this.SetAbsoluteSetting<bool>("HandleStockByQuantity", value);
                this.OnPropertyChanged("HandleStockByQuantity");
            }
        }
        /// <summary>
        /// Default true: the quantity comes from CatalogManager's total availability for the
        /// barcode instead of the single warehouse stock.
        /// </summary>
        public bool HandleStockByAggregatedQuantity
        {
            get
            {
                return this.GetAbsoluteSetting<bool>("HandleStockByAggregatedQuantity", true);
            }
            set
            {
                if(this.GetAbsoluteSetting<bool>("HandleStockByAggregatedQuantity", true) == value)
                {
                    return;
                }
                this.SetAbsoluteSetting<bool>("HandleStockByAggregatedQuantity", value);
                this.OnPropertyChanged("HandleStockByAggregatedQuantity");
            }
        }

        /// <summary>
        /// Looks up the barcode and the warehouse stock, then builds the Inventory item. Each
        /// failed step marks the record Error, marks it exported and raises WorkItemCompleted
        /// without writing to the file, so EnqueuedItems is unchanged. Only the success path
        /// appends a message and leaves the record Pending.
        /// </summary>
        protected override void ExecuteForInsertOrUpdate(GetAmazonExportQueue_Result updateRecord, Due_EntitiesDM dm)
        {
            if (updateRecord == null)
            {
                throw new ArgumentNullException("updateRecord", "Cannot execute without a valid update record");
            }

            var textBarcode = updateRecord.ItemCode;

            //get product availability
            var barCodeItem = CatalogManager.GetBarcodeByPK(textBarcode, dm);

            if (barCodeItem == null)
            {
                var error = "Cannot find a barcode item for the given barcode string " + textBarcode;

                updateRecord.ExportState = (int)Due_AmazonExportState.Error;
                updateRecord.ExportStateDescription = error;
                AppendStateDescription(Due_LogLevels.Error, updateRecord, error);

                MarkAsExported(updateRecord, dm);

                OnWorkItemCompleted(updateRecord, dm);
                return;
            }

            // Needed even when aggregated quantity is used, because GetNewInventory returns null
            // without a stock record.
            var stock = CatalogManager.GetWarehouseStock(this.WarehouseId, textBarcode, dm);

            if (stock == null)
            {
                var error = "Cannot find a product stock for the given barcode " + textBarcode;

                updateRecord.ExportState = (int)Due_AmazonExportState.Error;
                updateRecord.ExportStateDescription = error;
                AppendStateDescription(Due_LogLevels.Error, updateRecord, error);

                MarkAsExported(updateRecord, dm);

                OnWorkItemCompleted(updateRecord, dm);
                return;
            }

            var inventory = GetNewInventory(updateRecord.ItemCode, stock, dm);

            if (inventory == null)
            {
                var error = "Cannot upload a valid product availability for the given barcode " + textBarcode;

                updateRecord.ExportState = (int)Due_AmazonExportState.Error;
                updateRecord.ExportStateDescription = error;
                AppendStateDescription(Due_LogLevels.Error, updateRecord, error);

                MarkAsExported(updateRecord, dm);

                OnWorkItemCompleted(updateRecord, dm);
                return;
            }

            SerializeItemToXmlFileForInsertOrUpdate(inventory, inventory.SKU, updateRecord);

            updateRecord.ExportState = (int)Due_AmazonExportState.Pending;
            updateRecord.ExportStateDescription = "Exporting...";
            AppendStateDescription(Due_LogLevels.Info, updateRecord, updateRecord.ExportStateDescription);

            OnWorkItemPending(updateRecord, dm);
        }
        /// <summary>
        /// Chooses the quantity source, clamps it at zero, then picks the form of Item.
        /// </summary>
        private Inventory GetNewInventory(string productVariantCodeString, tabGiacenze stock, Due_EntitiesDM dm)
        {
            if (stock == null)
            {
                return null;
            }

            var quantity = 0d;

            if (this.HandleStockByAggregatedQuantity)
            {
                quantity = CatalogManager.GetProductTotalAvailabiltyByBarcode(productVariantCodeString);
            }
            else
            {
                // The cast truncates the fraction, so a stock of 4.7 becomes 4.
                quantity = (int)stock.Disponibile;
            }

            // Negative availability is clamped to 0; for example, -3 gives 0 and so a count of "0"
            // or a false flag.
            quantity = Due_MathUtils.Constraint(quantity, 0, Double.MaxValue);

            Inventory i = null;

            if (this.HandleStockByQuantity)
            {
                // Truncates again for the text, so an aggregated 7.9 is sent as "7".
                i = new Inventory
                    {                        
                        SKU = productVariantCodeString,
                        Item = ((int)quantity).ToString()
                    };
            }
            else
            {
                // Flag form: Item is true only when the clamped quantity is above 0.
                i = new Inventory
                    {
                        SKU = productVariantCodeString,
                        Item = (quantity > 0)
                    };
            }

            return i;
        }

        protected override Type ExportedItemType
        {
            get { return typeof(Inventory); }
        }
        protected override string ExportedFeedType
        {
            get { return Due_AmazonInventoryFeedType.Inventory; }
        }
    }
    public static class Due_AmazonExportUtils
    {
        /// <summary>
        /// Copies the tracked export fields from the query result onto the stored queue entity; a
        /// null on either side does nothing.
        /// </summary>
        public static void CopyTo(this GetAmazonExportQueue_Result from, AmazonExportCommandsQueue to)
        {
            if (from == null || to == null)
                return;

            to.ExportDate = from.ExportDate;
            to.ExportResponse = from.ExportResponse;
            to.ExportResponseCode = from.ExportResponseCode;
            to.ExportState = from.ExportState;
            to.FeedProcessingStatus = from.FeedProcessingStatus;
            to.FeedSubmissionId = from.FeedSubmissionId;
            to.FeedType = from.FeedType;
            to.ItemCode = from.ItemCode;
            to.RequestId = from.RequestId;
            to.StartedProcessingDate = from.StartedProcessingDate;
            to.SubmittedDate = from.SubmittedDate;
            to.Type = from.Type;
            to.CompletedProcessingDate = from.CompletedProcessingDate;
        }
    }


    /// <summary>
    /// Status strings compared by value with the FeedProcessingStatus returned by
    /// GetFeedSubmissionList. WaitServerResult acts on DONE and CANCELLED and keeps polling on any
    /// other status.
    /// </summary>
    public static class Due_AmazonFeedProcessingStatus
    {
        public static readonly string SUBMITTED = "_SUBMITTED_";
        public static readonly string IN_PROGRESS = "_IN_PROGRESS_";
        public static readonly string CANCELLED = "_CANCELLED_";
        public static readonly string DONE = "_DONE_";
    }
}
