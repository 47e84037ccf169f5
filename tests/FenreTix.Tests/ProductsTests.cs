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
using FenreTix.Classes.SystemCore;
using Xunit;

namespace FenreTix.Tests
{
    /// <summary>
    /// J35 products through the plug-ins host (create, find, update, delete in the products
    /// storage) and J36 products requests (activation keys of the orders while their licence lasts).
    /// </summary>
    public class ProductsTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ftx_prd_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        private void StoreConfiguration(string code, Action<XmlElement> write)
        {
            XmlDocument dom = new XmlDocument();
            XmlElement root = dom.CreateElement(code);
            dom.AppendChild(root);
            write(root);
            new MITEBEX_DAL(new MITEBEX_StringCode("configuration"), Path.Combine(_folder, "configuration"), null)
                .SaveData(dom, new MITEBEX_StringCode(code), MITEBEX_DataSourceSaveMode.Always, HostTests.Admin);
        }

        private MITEBEX_SystemCore StartShop()
        {
            StoreConfiguration("MITEBEX_GlobalizationService", root => MITEBEX_XmlSerializationProcessor.Default.SerializeIntoXmlNode_String(root, "it-IT", "supportedCultures"));
            StoreConfiguration("MITEBEX_ProductsService", root => MITEBEX_XmlSerializationProcessor.Default.SerializeIntoXmlNode_IXmlSerializable(root, new MITEBEX_StringCode(FenreTix.Classes.RelationalContents.MITEBEX_ContentItemCode.GetNewUniqueCodeInstance(new System.Globalization.CultureInfo("it-IT")).Value), "defaultLogicalOwnerCode"));
            return HostTests.StartHost(_folder,
                "FenreTix.Classes.RelationalContents.MITEBEX_RelationalContentItemsServicePlugin, FenreTixClassesRelationalContent",
                "FenreTix.Classes.Business.MITEBEX_ContactServicePlugin, FenreTixClasses",
                "FenreTix.Classes.Products.MITEBEX_ProductsServicePlugin, FenreTixClassesProducts");
        }

        [Fact]
        public void J36_ProductsRequest_GivesTheStoredActivationKey_OnlyWhileTheLicenseLasts()
        {
            MITEBEX_SystemCore core = StartShop();
            MITEBEX_ProductsService products = core.FindService<MITEBEX_ProductsService>();
            MITEBEX_ContactService contacts = core.FindService<MITEBEX_ContactService>();
            // The site registers the requests service with its storage, as it does for its own services.
            MITEBEX_ProductsRequestsSubSystem requests = new MITEBEX_ProductsRequestsSubSystem(core);
            requests.Code = new MITEBEX_StringCode(requests.GetType().Name);
            core.AddSubSystem(requests);
            requests.Initialize(requests.Code, core.ConfigurationSource, HostTests.Admin);
            requests.AddDataSource(core.DALProvider.GetItem(new MITEBEX_StringCode("productsRequestsStorage"), HostTests.Admin));

            FenreTix.Classes.Business.MITEBEX_IContact buyer = (FenreTix.Classes.Business.MITEBEX_IContact)contacts.GetItem(contacts.GetNewItem(HostTests.Admin, "", "Anna", "Rossi", "Rossi Srl", "anna", "anna@rossi.example", true).Code, HostTests.Admin).DynamicReference;
            FenreTix.Classes.Business.MITEBEX_IContact reseller = (FenreTix.Classes.Business.MITEBEX_IContact)contacts.GetItem(contacts.GetNewItem(HostTests.Admin, "", "Marco", "Bianchi", "Bianchi Spa", "marco", "marco@bianchi.example", true).Code, HostTests.Admin).DynamicReference;
            MITEBEX_Product app = (MITEBEX_Product)products.GetNewItem(HostTests.Admin, new MITEBEX_ProductCode(), new MITEBEX_LocalizedStrings("it-IT", "Gestionale"), true, MITEBEX_CacheBehaviour.CacheManaged).DynamicReference;

            MITEBEX_ProductsRequest request = (MITEBEX_ProductsRequest)requests.GetNewItem(HostTests.Admin, "Order 1", buyer, reseller, false, MITEBEX_CacheBehaviour.CacheManaged).DynamicReference;
            request.SetCreator(reseller);
            MITEBEX_ProductOrderCode current = new MITEBEX_ProductOrderCode();
            request.AddProductOrder(app, current, new FenreTix.Classes.Security.MITEBEX_EncryptionDecryptionKeyPair(null, new FenreTix.Classes.Security.MITEBEX_CryptoKey("S0VZ"), "issuer"));
            request.GetOrder(current.Value).ProductLicenseExpirationDate = DateTime.Now.AddDays(30);
            MITEBEX_ProductOrderCode expired = new MITEBEX_ProductOrderCode();
            request.AddProductOrder(app, expired, new FenreTix.Classes.Security.MITEBEX_EncryptionDecryptionKeyPair(null, new FenreTix.Classes.Security.MITEBEX_CryptoKey("T0xE"), "issuer"));
            request.GetOrder(expired.Value).ProductLicenseExpirationDate = DateTime.Now.AddDays(-1);
            request.SaveData(MITEBEX_DataSourceSaveMode.Insert, HostTests.Admin);
            requests.ClearCache();

            MITEBEX_ActivationKeyContainer key = requests.GetActivationKey(buyer.Code, reseller.Code, current, app.NameString, HostTests.Admin);
            Assert.True(key.IsValid);
            Assert.Equal("S0VZ", key.GetValue().Value);
            Assert.False(requests.GetActivationKey(buyer.Code, reseller.Code, expired, app.NameString, HostTests.Admin).IsValid);
            Assert.False(requests.GetActivationKey(reseller.Code, buyer.Code, current, app.NameString, HostTests.Admin).IsValid);
        }

        [Fact]
        public void J35_Products_CreatedFoundUpdatedAndDeleted_ThroughTheirServices()
        {
            MITEBEX_SystemCore core = StartShop();
            MITEBEX_ProductsService products = core.FindService<MITEBEX_ProductsService>();
            MITEBEX_ProductsCatalogService catalog = core.FindService<MITEBEX_ProductsCatalogService>();
            string culture = core.FindService<MITEBEX_GlobalizationService>().RFC1766CultureName;

            MITEBEX_IItemHandler boots = products.GetNewItem(HostTests.Admin, new MITEBEX_ProductCode(), new MITEBEX_LocalizedStrings(culture, "Leather boots"), true, MITEBEX_CacheBehaviour.CacheManaged);
            products.GetNewItem(HostTests.Admin, new MITEBEX_ProductCode(), new MITEBEX_LocalizedStrings(culture, "Rain coat"), true, MITEBEX_CacheBehaviour.CacheManaged);

            MITEBEX_Product found = Assert.Single(products.FindAsArrayBySearchString("boots", HostTests.Admin));
            Assert.Equal(boots.Code.Value, found.CodeString);
            Assert.Equal(2, Directory.GetFiles(Path.Combine(_folder, "productsStorage"), "*.xml").Length);

            found.VersionCodeName = "Winter";
            found.SaveData(MITEBEX_DataSourceSaveMode.Update, HostTests.Admin);
            Assert.Equal("Winter", ((MITEBEX_Product)products.GetItem(boots.Code, MITEBEX_CacheBehaviour.Renew, HostTests.Admin).DynamicReference).VersionCodeName);

            Assert.True(catalog.DeleteProductByCode(boots.Code, HostTests.Admin));
            Assert.False(products.Exists(boots.Code, HostTests.Admin));
            Assert.False(catalog.DeleteProductByCode(boots.Code, HostTests.Admin));
        }
    }
}
