/*
 * Runs product scenarios in a host whose configuration is written into the test folder before it
 * starts. The globalization service gets the it-IT culture and the products service a default
 * logical owner code; then the relational contents, contact and products plug-ins are loaded. The
 * tests cover activation keys returned for matching buyer and reseller codes while a licence
 * lasts, and a licence approval round that mails templated messages to a local SMTP listener. They
 * also cover the create, search, update and delete cycle of products in their storage folder, and
 * the storage and cache naming of the XSL handlers.
 */
using System;
using System.IO;
using System.Xml;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Business;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Products;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.RelationalContents.Web;
using FenreTix.Classes.SystemCore;
using Xunit;

namespace FenreTix.Tests
{
    /// <summary>
    /// Products through the plug-ins host (create, find, update, delete in the products
    /// storage) and products requests (activation keys of the orders while their licence lasts,
    /// licence approval by mail).
    /// </summary>
    public class ProductsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so each test works in its own new folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ftx_prd_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Builds a document whose root element is named after code and lets write fill it. The
        /// data access layer then saves it under the same code in the configuration subfolder, so
        /// it is in place when a host is started over this folder.
        /// </summary>
        private void StoreConfiguration(string code, Action<XmlElement> write)
        {
            XmlDocument dom = new XmlDocument();
            XmlElement root = dom.CreateElement(code);
            dom.AppendChild(root);
            write(root);
            new MITEBEX_DAL(new MITEBEX_StringCode("configuration"), Path.Combine(_folder, "configuration"), null)
                .SaveData(dom, new MITEBEX_StringCode(code), MITEBEX_DataSourceSaveMode.Always, HostTests.Admin);
        }

        /// <summary>
        /// Both configuration documents are stored before the host starts over the same folder, so
        /// the globalization and products services find them at start.
        /// </summary>
        private MITEBEX_SystemCore StartShop()
        {
            // it-IT is the only supported culture, and the product names and the licence item in
            // the tests use it too.
            StoreConfiguration("MITEBEX_GlobalizationService", root => MITEBEX_XmlSerializationProcessor.Default.SerializeIntoXmlNode_String(root, "it-IT", "supportedCultures"));
            // A newly generated content item code, made for it-IT, is written as the products'
            // default logical owner code, so each start stores a different one.
            StoreConfiguration("MITEBEX_ProductsService", root => MITEBEX_XmlSerializationProcessor.Default.SerializeIntoXmlNode_IXmlSerializable(root, new MITEBEX_StringCode(FenreTix.Classes.RelationalContents.MITEBEX_ContentItemCode.GetNewUniqueCodeInstance(new System.Globalization.CultureInfo("it-IT")).Value), "defaultLogicalOwnerCode"));
            return HostTests.StartHost(_folder,
                "FenreTix.Classes.RelationalContents.MITEBEX_RelationalContentItemsServicePlugin, FenreTixClassesRelationalContent",
                "FenreTix.Classes.Business.MITEBEX_ContactServicePlugin, FenreTixClasses",
                "FenreTix.Classes.Products.MITEBEX_ProductsServicePlugin, FenreTixClassesProducts");
        }

        [Fact]
        public void ProductsRequest_GivesTheStoredActivationKey_ToEqualCodes_OnlyWhileTheLicenseLasts()
        {
            MITEBEX_SystemCore core = StartShop();
            MITEBEX_ProductsService products = core.FindService<MITEBEX_ProductsService>();
            MITEBEX_ContactService contacts = core.FindService<MITEBEX_ContactService>();
            MITEBEX_ProductsRequestsSubSystem requests = core.FindService<MITEBEX_ProductsRequestsSubSystem>();

            // Each contact is created, then read back by its code to reach the contact object
            // behind the returned item handler.
            FenreTix.Classes.Business.MITEBEX_IContact buyer = (FenreTix.Classes.Business.MITEBEX_IContact)contacts.GetItem(contacts.GetNewItem(HostTests.Admin, "", "Anna", "Rossi", "Rossi Srl", "anna", "anna@rossi.example", true).Code, HostTests.Admin).DynamicReference;
            FenreTix.Classes.Business.MITEBEX_IContact reseller = (FenreTix.Classes.Business.MITEBEX_IContact)contacts.GetItem(contacts.GetNewItem(HostTests.Admin, "", "Marco", "Bianchi", "Bianchi Spa", "marco", "marco@bianchi.example", true).Code, HostTests.Admin).DynamicReference;
            // A product with a new code and one it-IT name; its name string is later passed to
            // GetActivationKey.
            MITEBEX_Product app = (MITEBEX_Product)products.GetNewItem(HostTests.Admin, new MITEBEX_ProductCode(), new MITEBEX_LocalizedStrings("it-IT", "Gestionale"), true, MITEBEX_CacheBehaviour.CacheManaged).DynamicReference;

            // The buyer comes before the reseller here; the last assertion swaps them and expects
            // no valid key.
            MITEBEX_ProductsRequest request = (MITEBEX_ProductsRequest)requests.GetNewItem(HostTests.Admin, "Order 1", buyer, reseller, false, MITEBEX_CacheBehaviour.CacheManaged).DynamicReference;
            request.SetCreator(reseller);
            MITEBEX_ProductOrderCode current = new MITEBEX_ProductOrderCode();
            // Each order carries its own key pair built from a key value, and the first lookup
            // must return exactly this order's value.
            request.AddProductOrder(app, current, new FenreTix.Classes.Security.MITEBEX_EncryptionDecryptionKeyPair(null, new FenreTix.Classes.Security.MITEBEX_CryptoKey("S0VZ"), "issuer"));
            // Thirty days ahead keeps this order's licence running throughout the test.
            request.GetOrder(current.Value).ProductLicenseExpirationDate = DateTime.Now.AddDays(30);
            MITEBEX_ProductOrderCode expired = new MITEBEX_ProductOrderCode();
            request.AddProductOrder(app, expired, new FenreTix.Classes.Security.MITEBEX_EncryptionDecryptionKeyPair(null, new FenreTix.Classes.Security.MITEBEX_CryptoKey("T0xE"), "issuer"));
            // One day in the past makes this order's licence expired, so no valid key may be
            // returned for it.
            request.GetOrder(expired.Value).ProductLicenseExpirationDate = DateTime.Now.AddDays(-1);
            request.SaveData(MITEBEX_DataSourceSaveMode.Insert, HostTests.Admin);
            // The request is inserted and the cache cleared, so the lookups below must succeed
            // from the saved data.
            requests.ClearCache();

            // The buyer's and reseller's codes as a client sends them: equal values, other objects.
            MITEBEX_ContactCode buyerCode = new MITEBEX_ContactCode(buyer.CodeString), resellerCode = new MITEBEX_ContactCode(reseller.CodeString);
            // With buyer, reseller, order code and product name all matching and the licence
            // running, the key must be valid and hold the first order's key value.
            MITEBEX_ActivationKeyContainer key = requests.GetActivationKey(buyerCode, resellerCode, current, app.NameString, HostTests.Admin);
            Assert.True(key.IsValid);
            Assert.Equal("S0VZ", key.GetValue().Value);
            // The same buyer and reseller with the expired order must give an invalid key.
            Assert.False(requests.GetActivationKey(buyerCode, resellerCode, expired, app.NameString, HostTests.Admin).IsValid);
            // Buyer and reseller swapped for the running order: the roles count, so the key is
            // invalid.
            Assert.False(requests.GetActivationKey(resellerCode, buyerCode, current, app.NameString, HostTests.Admin).IsValid);
        }

        [Fact]
        public void LicenseApproval_SendsTheTemplatesMessages_AndStoresTheCustomersConfirmation()
        {
            // The listener must run before its port goes into the messaging configuration and
            // until the mails are checked; disposing it stops the listener.
            using (SmtpTestListener smtp = new SmtpTestListener())
            {
                // Points the messaging service at the listener's port; it is stored before the
                // host starts below.
                RelationalContentTests.Store(_folder, "configuration", "MITEBEX_MessagingSubSystem", smtp.MessagingConfiguration);
                // The License style writes the name element under the document's root inside a p
                // element, and the last mail check expects this output for the licence item.
                RelationalContentTests.Store(_folder, "rciStyles", "License", "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">" +
                    "<xsl:template match=\"/\"><p><xsl:value-of select=\"*/name\"/></p></xsl:template></xsl:stylesheet>");
                // The text-only Mail style prefixes the message body with "License text: ", which
                // lets the check find the rendered licence in the mail.
                RelationalContentTests.Store(_folder, "messageTemplatesStyles", "Mail", "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">" +
                    "<xsl:output method=\"text\"/><xsl:template match=\"/\">License text: <xsl:value-of select=\"message/body\"/></xsl:template></xsl:stylesheet>");
                // Each message of the approval round gets a template whose subject is its own
                // name, so the received mails can be told apart by subject.
                foreach (string template in new[] { "ProductOrder_LicenseConfirmationRequest", "ProductOrder_LicenseConfirmedByCustomer" })
                    RelationalContentTests.Store(_folder, "messageTemplates", template, "<messageTemplate><subject>" + template + "</subject><style>Mail</style></messageTemplate>");
                MITEBEX_SystemCore core = StartShop();
                MITEBEX_ContactService contacts = core.FindService<MITEBEX_ContactService>();
                MITEBEX_ProductsService products = core.FindService<MITEBEX_ProductsService>();
                MITEBEX_ProductsRequestsSubSystem requests = core.FindService<MITEBEX_ProductsRequestsSubSystem>();

                // The licence is a relational content item; giving it the License rendering style
                // and saving it ties it to the stylesheet stored above.
                MITEBEX_RelationalContentItem license = (MITEBEX_RelationalContentItem)core.FindService<MITEBEX_RelationalContentItemsService>().GetNewItem(HostTests.Admin, "eula", "End user license", "Terms", new System.Globalization.CultureInfo("it-IT"), true).DynamicReference;
                license.ExtendedProperties["renderingStyle"] = "License";
                license.SaveData(MITEBEX_DataSourceSaveMode.Update, HostTests.Admin);
                // The developer contact plays both buyer and reseller in the request below.
                MITEBEX_Contact developer = (MITEBEX_Contact)contacts.GetNewItem(HostTests.Admin, "", "Dev", "Team", "Dev Srl", "dev", "dev@dev.example", true).DynamicReference;
                developer.WebPage = "http://127.0.0.1/";
                developer.SaveData(MITEBEX_DataSourceSaveMode.Update, HostTests.Admin);
                MITEBEX_Product app = (MITEBEX_Product)products.GetNewItem(HostTests.Admin, new MITEBEX_ProductCode(), new MITEBEX_LocalizedStrings("it-IT", "Gestionale"), true, MITEBEX_CacheBehaviour.CacheManaged).DynamicReference;
                // Links the product to the licence item, and the confirmation mail is then
                // expected to contain that item rendered with its style.
                app.LicenseCode = license.Code;
                app.SaveData(MITEBEX_DataSourceSaveMode.Update, HostTests.Admin);
                MITEBEX_ProductsRequest request = (MITEBEX_ProductsRequest)requests.GetNewItem(HostTests.Admin, "Order 1", developer, developer, false, MITEBEX_CacheBehaviour.CacheManaged).DynamicReference;
                request.SetCreator(developer);
                request.AddProductOrder(app, new MITEBEX_ProductOrderCode(), new FenreTix.Classes.Security.MITEBEX_EncryptionDecryptionKeyPair(null, new FenreTix.Classes.Security.MITEBEX_CryptoKey("S0VZ"), "issuer"));
                request.SaveData(MITEBEX_DataSourceSaveMode.Insert, HostTests.Admin);
                // Both caches are cleared and the request read back, so the approval round runs on
                // stored data.
                products.ClearCache();
                requests.ClearCache();

                request = (MITEBEX_ProductsRequest)requests.GetItem(request.Code, HostTests.Admin).DynamicReference;
                // The request has one pending order, so exactly one message must be sent.
                Assert.Single(requests.SendMessageToCustomerForPendingLicenseApproval(request, HostTests.Admin));
                // The code of the notification just sent is read from the request's XML history
                // and passed back as the customer's confirmation.
                string notification = request.ToXmlDom().SelectSingleNode("//licenseNotificationsHistory/*/code/value").InnerText;
                // Accepting that notification (true) must move the order to ConfirmedByCustomer.
                Assert.Equal(MITEBEX_ProductOrderLicenseStatus.ConfirmedByCustomer, requests.ProcessPendingLicenseApproval(request, notification, true, HostTests.Admin));

                // Two mails in all: the confirmation request first, then the confirmation by the
                // customer.
                Assert.Equal(2, smtp.Messages.Length);
                Assert.Contains("Subject: ProductOrder_LicenseConfirmedByCustomer", smtp.Messages[1]);
                // The Mail style wraps the body, which holds the licence item's name rendered by
                // the License style in a p element.
                Assert.Contains("License text: <p>End user license</p>", smtp.Messages[1]);
                // Reading the request again after clearing the cache shows the new status was
                // saved, not only set on the instance.
                requests.ClearCache();
                request = (MITEBEX_ProductsRequest)requests.GetItem(request.Code, HostTests.Admin).DynamicReference;
                Assert.Equal(MITEBEX_ProductOrderLicenseStatus.ConfirmedByCustomer, request.GetOrders()[0].ProductLicenseStatus);
            }
        }

        [Fact]
        public void Products_CreatedFoundUpdatedAndDeleted_ThroughTheirServices()
        {
            MITEBEX_SystemCore core = StartShop();
            MITEBEX_ProductsService products = core.FindService<MITEBEX_ProductsService>();
            MITEBEX_ProductsCatalogService catalog = core.FindService<MITEBEX_ProductsCatalogService>();
            // The product names are given in the culture the globalization service reports.
            string culture = core.FindService<MITEBEX_GlobalizationService>().RFC1766CultureName;

            MITEBEX_IItemHandler boots = products.GetNewItem(HostTests.Admin, new MITEBEX_ProductCode(), new MITEBEX_LocalizedStrings(culture, "Leather boots"), true, MITEBEX_CacheBehaviour.CacheManaged);
            products.GetNewItem(HostTests.Admin, new MITEBEX_ProductCode(), new MITEBEX_LocalizedStrings(culture, "Rain coat"), true, MITEBEX_CacheBehaviour.CacheManaged);

            // Searching for "boots" must match only the first product, not the rain coat.
            MITEBEX_Product found = Assert.Single(products.FindAsArrayBySearchString("boots", HostTests.Admin));
            Assert.Equal(boots.Code.Value, found.CodeString);
            // Each product is stored as one XML file in the productsStorage folder, so two
            // products give two files.
            Assert.Equal(2, Directory.GetFiles(Path.Combine(_folder, "productsStorage"), "*.xml").Length);

            found.VersionCodeName = "Winter";
            found.SaveData(MITEBEX_DataSourceSaveMode.Update, HostTests.Admin);
            // Read with the Renew cache behaviour, the product must come back with the new version
            // name.
            Assert.Equal("Winter", ((MITEBEX_Product)products.GetItem(boots.Code, MITEBEX_CacheBehaviour.Renew, HostTests.Admin).DynamicReference).VersionCodeName);

            // Deleting through the catalog returns true once; afterwards the product no longer
            // exists and a second delete returns false.
            Assert.True(catalog.DeleteProductByCode(boots.Code, HostTests.Admin));
            Assert.False(products.Exists(boots.Code, HostTests.Admin));
            Assert.False(catalog.DeleteProductByCode(boots.Code, HostTests.Admin));
        }

        /// <summary>
        /// Test subclass that exposes the handler's protected storage and cache code; GetDOM
        /// returns null because no page is rendered.
        /// </summary>
        private class BoxHandler : MITEBEX_ProductsXslTransformationHttpHandler
        {
            public override string GetServerSideXslPath() { return "~/Box.xsl"; }
            protected override XmlDocument GetDOM(System.Web.HttpContext context) { return null; }
            public MITEBEX_IDAL Storage { get { return DAL; } }
            public string CacheName(System.Web.HttpContext context) { return GetCacheCode(context).Value; }
        }

        /// <summary>
        /// A second handler type with no members of its own, used only to compare its storage with
        /// BoxHandler's.
        /// </summary>
        private class ListHandler : BoxHandler
        {
        }

        /// <summary>
        /// Builds a context for Box.ashx with the given query string and an in-process session
        /// attached; the handler computes its cache code from this context.
        /// </summary>
        private static System.Web.HttpContext Request(string query)
        {
            System.Web.HttpContext context = new System.Web.HttpContext(new System.Web.HttpRequest("Box.ashx", "http://localhost/Box.ashx", query), new System.Web.HttpResponse(TextWriter.Null));
            // Session container arguments: id s1, empty items, a 20-minute timeout, a new session,
            // cookie mode, in-process state, and not read-only.
            System.Web.SessionState.SessionStateUtility.AddHttpSessionStateToContext(context, new System.Web.SessionState.HttpSessionStateContainer("s1",
                new System.Web.SessionState.SessionStateItemCollection(), new System.Web.HttpStaticObjectsCollection(), 20, true,
                System.Web.HttpCookieMode.UseCookies, System.Web.SessionState.SessionStateMode.InProc, false));
            return context;
        }

        [Fact]
        public void XslHandlers_UseTheirOwnStorage_AndCacheEachQueryStringParameterSetApart()
        {
            // The static host reference is set for the handlers built below and reset to null in
            // finally, whatever the assertions do.
            MITEBEX_SystemCoreHost.SystemCore = StartShop();
            try
            {
                // Two handler types must not share one storage object.
                Assert.NotSame(new BoxHandler().Storage, new ListHandler().Storage);
                // Two requests that differ only in XslPage must give different cache names.
                Assert.NotEqual(new BoxHandler().CacheName(Request("XslPage=1")), new BoxHandler().CacheName(Request("XslPage=2")));
            }
            finally
            {
                MITEBEX_SystemCoreHost.SystemCore = null;
            }
        }
    }
}
