using System;
using System.IO;
using System.Xml;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Products;
using FenreTix.Classes.SystemCore;
using Xunit;

namespace FenreTix.Tests
{
    /// <summary>J35 products through the plug-ins host: create, find, update, delete in the products storage.</summary>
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

        [Fact]
        public void J35_Products_CreatedFoundUpdatedAndDeleted_ThroughTheirServices()
        {
            // The site sells in Italian, under the catalogue root the products service names.
            StoreConfiguration("MITEBEX_GlobalizationService", root => MITEBEX_XmlSerializationProcessor.Default.SerializeIntoXmlNode_String(root, "it-IT", "supportedCultures"));
            StoreConfiguration("MITEBEX_ProductsService", root => MITEBEX_XmlSerializationProcessor.Default.SerializeIntoXmlNode_IXmlSerializable(root, new MITEBEX_StringCode(FenreTix.Classes.RelationalContents.MITEBEX_ContentItemCode.GetNewUniqueCodeInstance(new System.Globalization.CultureInfo("it-IT")).Value), "defaultLogicalOwnerCode"));
            MITEBEX_SystemCore core = HostTests.StartHost(_folder,
                "FenreTix.Classes.RelationalContents.MITEBEX_RelationalContentItemsServicePlugin, FenreTixClassesRelationalContent",
                "FenreTix.Classes.Products.MITEBEX_ProductsServicePlugin, FenreTixClassesProducts");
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
