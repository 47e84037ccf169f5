using System;
using System.IO;
using System.Net;
using System.Threading;
using Due.Data;
using Due.Sys;
using Due.WebBones;
using Due.WebBones.Exporter;
using Due.WebBones.Exporter.Core;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.IO;
using FenreTix.Classes.Products;
using FenreTix.Classes.Products.Web;
using FenreTix.Classes.RelationalContents;
using Due.Tests.Shared;
using Xunit;

namespace DueWebShop.Tests
{
    /// <summary>
    /// Catalogue upload, web side: the uploader's five service proxies against a copy of the
    /// stand-in web shop site (stubs/FenreTix_WebBonesSite/site, the FenreTix web services started
    /// by its run.sh on a free loopback port). The queue of the local database stops at the connection.
    /// </summary>
    [Collection("WebShop")]
    public class CatalogueUploadTests
    {
        [Fact]
        public void UploaderLogsIntoTheSite_AndSendsACategoryAndAProduct_UpToTheSiteDatabase()
        {
            // A fresh copy of the site, without the storages and users of earlier runs.
            string siteFolder = SiteHost.FindSiteFolder("stubs", "FenreTix_WebBonesSite", "site");
            string site = SiteHost.CopySite(siteFolder, "due-webshop-test-");
            using (SiteHost host = new SiteHost(siteFolder, site))
            {
                string baseUri = host.BaseUri;
                try
                {
                    Due_WebBonesSyncManager sync = new Due_WebBonesSyncManager();
                    sync.WebSiteUrl = baseUri;
                    sync.WsUid = "Uploader";
                    sync.WsPwd = "uploader-pwd";
                    Due_ManagersPool.AddManager(sync);

                    // The uploader points the five proxies at the site's services.
                    Due_ContentsUploader uploader = new Due_ContentsUploader();
                    MITEBEX_ProductsWSProxy products = Due_WebBonesExporterHandler.WebBonesProductsProxy;
                    Assert.Equal(baseUri + "Modules/Products/WebServices/ProductsWS_Catalog.asmx", products.Service.Url);

                    // The first call starts the site's application.
                    bool logged = false;
                    for (int i = 0; i < 120 && !logged; i++)
                    {
                        try { logged = Due_WebBonesExporterHandler.Login(); }
                        catch (WebException) { Thread.Sleep(1000); }
                    }
                    Assert.True(logged);
                    Assert.True(Due_WebBonesExporterHandler.EnsureAuthentication());

                    // The catalogue root the categories hang under comes from the site's catalogue service.
                    MITEBEX_ContentItemCode root = products.GetRootCategoryCode();
                    Assert.StartsWith("it-IT.rci_", root.Value);

                    // A category and a product, as the handlers send them (with their custom codes):
                    // the site's catalogue service looks the custom code up in its storages'
                    // database first, so both stop at opening that SQL Server connection.
                    MITEBEX_LocalizedStrings categoryName = new MITEBEX_LocalizedStrings("it-IT", "Occhiali da sole");
                    var categoryFault = Assert.Throws<System.Web.Services.Protocols.SoapException>(() => products.CreateOrUpdateCategories(root, categoryName, categoryName, categoryName,
                        null, new MITEBEX_FileDescriptor[0], new MITEBEX_StringCode("12"), 3, null, new MITEBEX_LocalizedStrings()));
                    Assert.Contains("SqlException", categoryFault.Message);
                    MITEBEX_LocalizedStrings productName = new MITEBEX_LocalizedStrings("it-IT", "Aviator");
                    var productFault = Assert.Throws<System.Web.Services.Protocols.SoapException>(() => products.CreateOrUpdateProduct(null, productName, productName, productName, null, null, null, null, DateTime.MinValue,
                        null, null, null, null, new MITEBEX_StringCode("501"), null, null, new MITEBEX_FileDescriptor[0], null, null, false));
                    Assert.Contains("SqlException", productFault.Message);

                    // After the logout the services refuse the catalogue calls.
                    Due_WebBonesExporterHandler.Logout();
                    Assert.False(products.IsAuthenticated());
                    Assert.Throws<System.Web.Services.Protocols.SoapException>(() => products.FindCategoriesCodesByCustomCategoryCode("12"));

                    // The update queue is in the local database: the run stops at the connection.
                    Assert.Null(Due_ManagersPool.GetManager<Due_ConnectionManager>());
                    Assert.Contains("connection manager", Assert.Throws<InvalidOperationException>(() => uploader.GenerateFullUpdatePlan()).Message);
                }
                finally
                {
                    Directory.Delete(site, true);
                }
            }
        }

        [Fact]
        public void UploaderANewRelativeUrl_PointsTheProductsAndSharedFilesProxiesAtIt()
        {
            Due_WebBonesSyncManager sync = new Due_WebBonesSyncManager();
            sync.WebSiteUrl = "http://127.0.0.1:9/shop";
            Due_ManagersPool.AddManager(sync);

            Due_ContentsUploader uploader = new Due_ContentsUploader();
            string productsUrl = uploader.ProductsRelativeUrl;
            string sharedFilesUrl = uploader.SharedFilesRelativeUrl;
            try
            {
                uploader.ProductsRelativeUrl = "Modules/Shop/Catalog.asmx";
                Assert.Equal("http://127.0.0.1:9/shop/Modules/Shop/Catalog.asmx", Due_WebBonesExporterHandler.WebBonesProductsProxy.Service.Url);
                uploader.SharedFilesRelativeUrl = "Modules/Shop/Files.asmx";
                Assert.Equal("http://127.0.0.1:9/shop/Modules/Shop/Files.asmx", Due_WebBonesExporterHandler.WebBonesSharedFilesProxy.Service.Url);
            }
            finally
            {
                uploader.ProductsRelativeUrl = productsUrl;
                uploader.SharedFilesRelativeUrl = sharedFilesUrl;
            }
        }
    }
}
