/*
 * Checks the order download and XML data item paths up to the point where each needs the local
 * orders database, which no test configures. The sync manager added to the shared manager pool
 * supplies the site URL and user name that the transactions importer and handler read, so each
 * test adds one before building an importer. Two tests check only the proxy URL built from the
 * site URL plus a relative path. The import core test parses order XML directly, and the data
 * items test checks that the plugin and the pool hand out the same manager, whose enqueue then
 * fails for want of a connection manager.
 */
using System;
using System.Xml;
using Due.Sys;
using Due.WebBones;
using Due.WebBones.Transactions.Core;
using Due.XmlDataItems;
using Xunit;

namespace DueWebShop.Tests
{
    /// <summary>
    /// Order download (the shared e-commerce proxy of the importer, the order import core) and
    /// XML data items (the plug-in's shared manager, enqueue).
    /// </summary>
    [Collection("WebShop")]
    public class OrdersAndDataItemsTests
    {
        [Fact]
        public void OrderDownload_PointsTheSharedProxyAtTheSiteTransactions_AndStopsAtTheOrdersDatabase()
        {
            // The sync manager has to be in the pool before the importer is built, since the proxy
            // URL asserted below is this site URL with the importer's transactions path appended.
            Due_WebBonesSyncManager sync = new Due_WebBonesSyncManager();
            sync.WebSiteUrl = "http://127.0.0.1:9/shop";
            sync.WsUid = "Uploader";
            Due_ManagersPool.AddManager(sync);

            Due_TransactionsImporter importer = new Due_TransactionsImporter();
            Assert.Equal("http://127.0.0.1:9/shop/Modules/ECommerce/WebServices/ECommerceWS_Transactions.asmx", importer.WebBonesECommerceProxy.Service.Url);
            // The handler's user name is the WsUid set above, reached through the pooled sync
            // manager rather than through the importer.
            Assert.Equal("Uploader", Due_WebBonesTransactionsHandler.Username);

            // The web receipt book is ensured in the orders database before anything is downloaded.
            Assert.Contains("connection manager", Assert.Throws<InvalidOperationException>(() => importer.Execute()).Message);
        }

        [Fact]
        public void OrderDownload_ANewRelativeUrl_PointsTheSharedProxyAtIt()
        {
            Due_WebBonesSyncManager sync = new Due_WebBonesSyncManager();
            sync.WebSiteUrl = "http://127.0.0.1:9/shop";
            Due_ManagersPool.AddManager(sync);

            Due_TransactionsImporter importer = new Due_TransactionsImporter();
            // The relative URL is saved here and put back in finally, so later tests in the
            // WebShop collection still see the default path.
            string relativeUrl = importer.TransactionsRelativeUrl;
            try
            {
                importer.TransactionsRelativeUrl = "Modules/Shop/Orders.asmx";
                // Setting the relative URL rebuilds the proxy URL at once, as the site URL
                // followed by a slash and the new path.
                Assert.Equal("http://127.0.0.1:9/shop/Modules/Shop/Orders.asmx", importer.WebBonesECommerceProxy.Service.Url);
            }
            finally
            {
                importer.TransactionsRelativeUrl = relativeUrl;
            }
        }

        [Fact]
        public void OrderImportCore_ReadsThePlainTransactionCode_AndRefusesAnOrderWithoutOne()
        {
            // The XML files importer serves only as the settings object the core needs; no folders
            // are set, since only parsing and the early refusals are exercised.
            Due.XmlFilesTransactionImporter.Due_XmlFilesTransactionsImporter settings = new Due.XmlFilesTransactionImporter.Due_XmlFilesTransactionsImporter();
            Due_TransactionsImporterCore core = new Due_TransactionsImporterCore(settings);
            XmlDocument dom = new XmlDocument();
            // Wrapping the code in a b element checks that GetTransactionCode takes the text
            // inside codeValue, so markup around the code does not change the result.
            dom.LoadXml(XmlOrderFilesImporterTests.Order.Replace("ECT_20261213100000000000", "<b>ECT_20261213100000000000</b>"));
            Assert.Equal("ECT_20261213100000000000", core.GetTransactionCode(dom));

            // An order without code is refused before the database is touched.
            dom.LoadXml("<eCommerceTransaction><code><codeValue> </codeValue></code></eCommerceTransaction>");
            // A codeValue that holds only a space counts as a missing code and gives
            // InvalidOperationException, while a null document gives ArgumentNullException
            // instead.
            Assert.Contains("without code", Assert.Throws<InvalidOperationException>(() => core.ImportNewTransaction(new Due_TransactionsImporterWorkItem(), dom, null)).Message);
            Assert.Throws<ArgumentNullException>(() => core.ImportNewTransaction(new Due_TransactionsImporterWorkItem(), null, null));
        }

        [Fact]
        public void XmlDataItems_ThePluginSharesOneManager_WhoseEnqueueNeedsTheDatabase()
        {
            Due_XmlDataItemsWpfPlugin plugin = new Due_XmlDataItemsWpfPlugin();
            Due_XmlDataItemsManager manager = plugin.XmlDataItemsManager;
            // Reading XmlDataItemsManager twice yields the same instance, and the pool returns
            // that instance too, so the plugin creates one manager and shares it.
            Assert.Same(manager, plugin.XmlDataItemsManager);
            Assert.Same(manager, Due_ManagersPool.GetManager<Due_XmlDataItemsManager>());

            XmlDocument data = new XmlDocument();
            data.LoadXml("<order id=\"5\" />");
            // The enqueue arguments only need to get the call as far as the database step, which
            // fails with the connection-manager error because none is pooled.
            Assert.Contains("connection manager", Assert.Throws<InvalidOperationException>(() => manager.EnqueueXmlDataItemEnqueueXmlDataItem(1, "Ordini", "Ordine 5", "3,4", data)).Message);
        }
    }
}
