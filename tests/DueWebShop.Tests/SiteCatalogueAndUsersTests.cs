using System;
using System.IO;
using System.Linq;
using System.Xml;
using Due.Sys;
using Due.WebBones;
using Due.WebBones.Exporter;
using Due.WebBones.Exporter.Core;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Economy;
using FenreTix.Classes.IO;
using FenreTix.Classes.Products;
using FenreTix.Classes.Security;
using FenreTix_WebBones_Users_ServicesProxy.UsersWebService;
using Due.Tests.Shared;
using Xunit;

namespace DueWebShop.Tests
{
    /// <summary>
    /// Catalogue upload, web side: prices lists, currencies, shared images and web users sent
    /// through the uploader's proxies to a copy of the stand-in web shop site started by its run.sh.
    /// </summary>
    [Collection("WebShop")]
    public class SiteCatalogueAndUsersTests
    {
        /// <summary>Starts a fresh copy of the site, logs the uploader in and runs <paramref name="test"/> with the copy's folder.</summary>
        private static void WithLoggedInSite(Action<string> test)
        {
            // The site is copied first so that files written by a test stay out of the source site
            // folder.
            string siteFolder = SiteHost.FindSiteFolder("stubs", "FenreTix_WebBonesSite", "site");
            string site = SiteHost.CopySite(siteFolder, "due-webshop-catalogue-");
            // The finally inside the using block deletes the copy before the host is disposed.
            using (SiteHost host = new SiteHost(siteFolder, site))
            {
                try
                {
                    Due_WebBonesSyncManager sync = new Due_WebBonesSyncManager();
                    sync.WebSiteUrl = host.BaseUri;
                    sync.WsUid = "Uploader";
                    sync.WsPwd = "uploader-pwd";
                    Due_ManagersPool.AddManager(sync);
                    // The uploader is built only for its side effect of pointing the handler's
                    // proxies at the pooled site URL; the instance itself is not kept.
                    new Due_ContentsUploader();
                    // The login is passed to WhenStarted because its first call starts the site's
                    // application, and the body runs only after it returns true.
                    Assert.True(SiteHost.WhenStarted(() => Due_WebBonesExporterHandler.Login()));
                    test(site);
                }
                finally
                {
                    Directory.Delete(site, true);
                }
            }
        }

        [Fact]
        public void PricesListsAndCurrencies_AreKeptInTheConfigurationOfTheSiteServices()
        {
            WithLoggedInSite(site =>
            {
                // As SendDefaultPricesListIdToWeb and SendCurrenciesToWeb send them once read from the database.
                var pll = new MITEBEX_ProductsPricesListsList();
                // The lists are built by hand in place of database rows; the second argument of
                // SetPricesLists names the default list by its code, here the second list.
                pll.Add(new MITEBEX_ProductsPricesList() { CodeString = "1", Name = "Pubblico" });
                pll.Add(new MITEBEX_ProductsPricesList() { CodeString = "2", Name = "Rivenditori" });
                Due_WebBonesExporterHandler.WebBonesProductsProxy.Service.SetPricesLists(pll.ToXmlNode(), "2");
                var currencies = new MITEBEX_CurrencyDescriptorsList();
                currencies.Add(new MITEBEX_CurrencyDescriptor() { Exchange = 1, Description = "Euro", ISOSymbol = "EUR", Symbol = "€" });
                currencies.Add(new MITEBEX_CurrencyDescriptor() { Exchange = 1.1, Description = "Dollaro", ISOSymbol = "USD", Symbol = "$" });
                // ToXmlNode is cast to XmlElement because SetCurrencies takes an element.
                Due_WebBonesExporterHandler.WebBonesProductsProxy.Service.SetCurrencies(currencies.ToXmlNode() as XmlElement);

                // The site's services read them back from their configuration when it starts again.
                var configuration = new MITEBEX_DAL(new MITEBEX_StringCode("configuration"), Path.Combine(site, "App_Data", "Storages", "configuration"), null);
                // The configuration storage is opened straight from the copy's folder, and each
                // service keeps its settings under a key named after its class, so the catalog
                // service and the currency manager are read separately.
                XmlNode catalogue = configuration.LoadData(new MITEBEX_StringCode("MITEBEX_ProductsCatalogService"), null);
                // The default list code is stored as its own node beside the serialized lists.
                Assert.Equal("2", catalogue.SelectSingleNode("pricesListCode").InnerText);
                var storedLists = new MITEBEX_ProductsPricesListsList();
                storedLists.FromXmlNode(catalogue.SelectSingleNode("pricesLists"));
                // The names come back in the order they were sent, so the lists round-trip through
                // the storage unchanged.
                Assert.Equal(new[] { "Pubblico", "Rivenditori" }, storedLists.Select(l => l.Name).ToArray());
                var storedCurrencies = new MITEBEX_CurrencyDescriptorsList();
                storedCurrencies.FromXmlNode(configuration.LoadData(new MITEBEX_StringCode("MITEBEX_CurrencyManager"), null).SelectSingleNode("currencies"));
                Assert.Equal(new[] { "EUR", "USD" }, storedCurrencies.Select(c => c.ISOSymbol).ToArray());
            });
        }

        [Fact]
        public void VariantImage_IsUploadedAsASharedFile_AndComparedByChecksum()
        {
            WithLoggedInSite(site =>
            {
                // As UploadVariantAttributeImage does for variant 42.
                string image = Path.Combine(site, "variant.png");
                // Any fixed content works here, since the test compares checksums and file
                // presence rather than image data.
                File.WriteAllBytes(image, new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 });
                MITEBEX_FileDescriptor imgDesc = MITEBEX_FileDescriptor.GetNewFileDescriptor(image);
                // The descriptor is renamed to the name the site stores the file under, PVAI_
                // followed by the variant number, and FileExists and the folder check below look
                // for that name.
                imgDesc.Name = "PVAI_42.png";
                var sharedFiles = Due_WebBonesExporterHandler.WebBonesSharedFilesProxy;
                Assert.False(sharedFiles.FileExists(imgDesc.Name));
                Assert.True(sharedFiles.UploadImage(imgDesc, true));
                Assert.True(sharedFiles.FileExists(imgDesc.Name));
                // The site's checksum must equal the MD5 of the descriptor's bytes computed
                // locally, which is how the uploaded file is compared.
                Assert.Equal(new MITEBEX_HashServiceMD5(null).GetBytesHash(imgDesc.Value), sharedFiles.GetFileCheckSum(imgDesc.Name));
                // The file lands in the copy's SharedFiles folder under its new name.
                Assert.True(File.Exists(Path.Combine(site, "App_Data", "SharedFiles", "PVAI_42.png")));
            });
        }

        [Fact]
        public void WebUser_IsCreatedWithItsContactAndActivationMail_ThenUpdated()
        {
            WithLoggedInSite(site =>
            {
                // A customer without a web user name yet, with the handler's defaults (not activated,
                // activation e-mail, roles "Basic, PayBasic"), as Due_WebUsersHandler sends it.
                Func<string, string, MITEBEX_UserInfo> send = (username, phone) => Due_WebBonesExporterHandler.WebBonesUsersProxy.Service.CreateOrUpdateUser(
                    username, null, "Anna", "Rossi", "Anna", "anna@example.com", phone, null, null, null, "RSSNNA80A41H501U", false,
                    "Italia", "RM", "Roma", "00100", "Via Roma 1", "Italia", "RM", "Roma", "00100", "Via Roma 1", null, null,
                    "2", 0.1, "Normalized", false, false, true, "Basic, PayBasic");
                // A null user name makes the site create a user named after the e-mail address,
                // create a contact for it and write an activation mail.
                MITEBEX_UserInfo created = send(null, "06 1234");
                Assert.Equal("anna@example.com", created.Username);
                Assert.False(string.IsNullOrEmpty(created.ContactCode));
                // Single fails unless the mail folder holds exactly one file, so creation writes
                // exactly one activation mail.
                string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(site, "App_Data", "Mail")).Single());
                Assert.Contains("Username: anna@example.com", mail);

                // The second send updates the same user and contact.
                MITEBEX_UserInfo updated = send(created.Username, "06 5678");
                // Passing the returned user name back updates that user: the contact code stays
                // the same.
                Assert.Equal(created.ContactCode, updated.ContactCode);
                // The contact is read under its code from the copy's contacts storage, to see that
                // the new phone reached the stored file and not only the reply.
                var contacts = new MITEBEX_DAL(new MITEBEX_StringCode("contactsStorage"), Path.Combine(site, "App_Data", "Storages", "contactsStorage"), null);
                Assert.Contains("06 5678", contacts.LoadData(new MITEBEX_StringCode(updated.ContactCode), null).OuterXml);
            });
        }
    }
}
