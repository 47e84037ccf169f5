using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Collections.Generic;
using Due.Amazon;
using Due.Amazon.Export;
using Due.Amazon.Feeds.Products;
using Due.Data;
using Due.Sys;
using MarketplaceWebService;
using MarketplaceWebService.Model;
using Xunit;

namespace DueAmazon.Tests
{
    /// <summary>
    /// The catalogue feeds go to the Amazon MWS replacement (stubs/MarketplaceWebService, feeds
    /// kept in a local folder) and come back with a processing report computed from their content.
    /// The export queue and the marketplace list are in SQL Server: a run stops at the connection,
    /// so the feed is built from items given here, and the upload calls that Commit makes after
    /// reading the endpoint from the database are made by the test.
    /// The handlers write their files into the WPF application's data folder, which does not exist
    /// here: the test points them at a temporary folder.
    /// </summary>
    public class FeedsUploadTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "DueAmazonTests_" + Guid.NewGuid().ToString("N"));

        public FeedsUploadTests()
        {
            Directory.CreateDirectory(_folder);
            Due_ManagersPool.AddManager(new Due_UXManager());
            Due_ConnectionManager connection = Due_ManagersPool.AddManager(new Due_ConnectionManager());
            connection.ConnectionType = typeof(SqlConnection).AssemblyQualifiedName;
            connection.ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=Due;Integrated Security=False;User ID=sa;Password=x;Connect Timeout=2";
            Due_AmazonSyncManager sync = Due_ManagersPool.GetManager<Due_AmazonSyncManager>() ?? Due_ManagersPool.AddManager(new Due_AmazonSyncManager());
            sync.MerchantId = "M_DUE_TEST";
        }

        public void Dispose()
        {
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }

        /// <summary>Feed handler whose records are items given by the test instead of catalogue rows.</summary>
        private sealed class GivenProductsHandler : Due_AmazonBaseExportHandler
        {
            private readonly Queue<Product> _items;
            public GivenProductsHandler(params Product[] items) { _items = new Queue<Product>(items); }
            public override string FolderName { get { return "Products"; } }
            protected override string AmazonMessageType { get { return "Product"; } }
            protected override Type ExportedItemType { get { return typeof(Product); } }
            protected override string ExportedFeedType { get { return "_POST_PRODUCT_DATA_"; } }
            protected override void ExecuteForInsertOrUpdate(GetAmazonExportQueue_Result updateRecord, Due_EntitiesDM dm)
            {
                Product p = _items.Dequeue();
                SerializeItemToXmlFileForInsertOrUpdate(p, p.SKU, updateRecord);
            }
        }

        private DirectoryInfo UseTempFolder(Due_AmazonBaseExportHandler handler)
        {
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(_folder, handler.FolderName));
            typeof(Due_AmazonBaseExportHandler).GetField("_lazyLogFilesFolder", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(handler, dir);
            return dir;
        }

        private static object Call(object target, string method, params object[] args)
        {
            try
            {
                return typeof(Due_AmazonBaseExportHandler).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private static GetAmazonExportQueue_Result Record(int id, string sku, Due_AmazonExportCommandTypes type)
        {
            return new GetAmazonExportQueue_Result { ID = id, ItemCode = sku, Type = (int)type, ItemType = (int)Due_AmazonExportItemType.Product };
        }

        [Fact]
        public void Product_feed_is_uploaded_and_processed_and_the_queue_run_stops_at_the_connection()
        {
            // The uploader runs products first, then prices, images and availability.
            var uploader = new Due_AmazonContentsUploader { Enabled = true };
            Assert.Equal(new[] { typeof(Due_AmazonProductExportHandler), typeof(Due_AmazonPricingExportHandler), typeof(Due_AmazonProductImagesExportHandler), typeof(Due_AmazonInventoryExportHandler) },
                         uploader.Handlers.Values.Select(h => h.GetType()).ToArray());
            // The change tracking of the queue is read from SQL Server: it stops at the connection.
            Assert.Throws<SqlException>(() => Due_ManagersPool.GetManager<Due_AmazonSyncManager>().IsHooked);

            // A feed of given items: two products, one without title (malformed), one deletion.
            var handler = new GivenProductsHandler(
                Due_AmazonProductExportHandler.GetNewProduct("8001234567890", new tabArticoli { Descrizione = "Occhiale da sole", DescrizioneWeb = "Montatura in acetato" }),
                Due_AmazonProductExportHandler.GetNewProduct("SKU-77", new tabArticoli { Descrizione = "Astuccio" }),
                Due_AmazonProductExportHandler.GetNewProduct("SKU-78", new tabArticoli { Descrizione = "" }));
            DirectoryInfo feedFolder = UseTempFolder(handler);
            // Begin writes the envelope head, then reads the marketplaces from the database, where it
            // stops (under Mono already at building the entity model, whose schemas Mono lacks).
            Assert.NotNull(Xunit.Record.Exception(() => handler.Begin()));
            Assert.NotNull(handler.CurrentFeedRequest);
            handler.Execute(Record(11, "8001234567890", Due_AmazonExportCommandTypes.Insert), null);
            handler.Execute(Record(12, "SKU-77", Due_AmazonExportCommandTypes.Update), null);
            handler.Execute(Record(13, "SKU-78", Due_AmazonExportCommandTypes.Update), null);
            GetAmazonExportQueue_Result deleted = Record(14, "SKU-79", Due_AmazonExportCommandTypes.Delete);
            handler.Execute(deleted, null);
            Assert.Equal((int)Due_AmazonExportState.Pending, deleted.ExportState);
            Assert.Equal(4, handler.EnqueuedItems);
            Call(handler, "GenerateXmlFileTail");

            string feedPath = feedFolder.GetFiles("Request_*.xml").Single().FullName;
            var feed = new XmlDocument();
            feed.Load(feedPath);
            Assert.Equal("EAN", feed.SelectSingleNode("/AmazonEnvelope/Message[MessageID='11']/Product/StandardProductID/Type").InnerText);
            Assert.Equal("Occhiale da sole", feed.SelectSingleNode("/AmazonEnvelope/Message[MessageID='11']/Product/DescriptionData/Title").InnerText);
            Assert.Equal("SKU-79", feed.SelectSingleNode("/AmazonEnvelope/Message[OperationType='Delete']/Product/SKU").InnerText);

            // Upload as Commit does, to the endpoint that stands for a local folder.
            var config = new MarketplaceWebServiceConfig { ServiceURL = Path.Combine(_folder, "mws"), MaxErrorRetry = 10 };
            var client = new MarketplaceWebServiceClient("key", "secret", config);
            using (var fs = File.OpenRead(feedPath))
            {
                handler.CurrentFeedRequest.FeedType = "_POST_PRODUCT_DATA_";
                handler.CurrentFeedRequest.FeedContent = fs;
                handler.CurrentFeedRequest.ContentMD5 = MarketplaceWebServiceClient.CalculateContentMD5(fs);
                fs.Position = 0;
                typeof(Due_AmazonBaseExportHandler).GetProperty("CurrentFeedResponse").SetValue(handler, client.SubmitFeed(handler.CurrentFeedRequest));
            }
            Assert.Equal("_SUBMITTED_", handler.CurrentFeedResponse.SubmitFeedResult.FeedSubmissionInfo.FeedProcessingStatus);

            // Amazon answers _IN_PROGRESS_ first, then _DONE_ with the report.
            Call(handler, "WaitServerResult", client, 20, TimeSpan.FromMilliseconds(10));
            var report = new XmlDocument();
            report.LoadXml(FenreTix.Classes.Utils.MITEBEX_Utils.SafeCastToString((MemoryStream)handler.CurrentResultRequest.FeedSubmissionResult));
            Assert.Equal("4", report.SelectSingleNode("/AmazonEnvelope/Message/ProcessingReport/ProcessingSummary/MessagesProcessed").InnerText);
            Assert.Equal("1", report.SelectSingleNode("/AmazonEnvelope/Message/ProcessingReport/ProcessingSummary/MessagesWithError").InnerText);
            Assert.Equal("13", report.SelectSingleNode("/AmazonEnvelope/Message/ProcessingReport/Result/MessageID").InnerText);

            // The queue record takes the submission's id and status.
            GetAmazonExportQueue_Result exported = Record(11, "8001234567890", Due_AmazonExportCommandTypes.Insert);
            Due_AmazonUtils.CopyFeedResponseInfo(handler.CurrentFeedResponse, exported);
            Assert.Equal(handler.CurrentFeedResponse.SubmitFeedResult.FeedSubmissionInfo.FeedSubmissionId, exported.FeedSubmissionId);
            Assert.False(string.IsNullOrEmpty(exported.RequestId));
        }

        [Fact]
        public void Polling_gives_up_when_the_feed_is_not_done_within_the_attempts()
        {
            var handler = new GivenProductsHandler();
            var client = new MarketplaceWebServiceClient("key", "secret", new MarketplaceWebServiceConfig { ServiceURL = Path.Combine(_folder, "mws") });
            using (var feed = new MemoryStream(System.Text.Encoding.UTF8.GetBytes("<AmazonEnvelope><MessageType>Product</MessageType></AmazonEnvelope>")))
                typeof(Due_AmazonBaseExportHandler).GetProperty("CurrentFeedResponse").SetValue(handler,
                    client.SubmitFeed(new SubmitFeedRequest { FeedType = "_POST_PRODUCT_DATA_", FeedContent = feed }));

            var e = Assert.Throws<InvalidOperationException>(() => Call(handler, "WaitServerResult", client, 1, TimeSpan.Zero));
            Assert.StartsWith("Cannot check result", e.Message);
            Assert.Null(handler.CurrentResultRequest);
        }
    }
}
