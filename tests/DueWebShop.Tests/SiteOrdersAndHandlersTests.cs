using System;
using System.IO;
using System.Linq;
using System.Xml;
using Due.Sys;
using Due.WebBones;
using Due.WebBones.Transactions.Core;
using FenreTix.Classes.ECommerce.Web;
using Due.Tests.Shared;
using Xunit;

namespace DueWebShop.Tests
{
    /// <summary>
    /// Order download (the importer's e-commerce proxy) and site handlers (051's handlers
    /// proxy), against a copy of the stand-in web shop site started by its run.sh.
    /// </summary>
    [Collection("WebShop")]
    public class SiteOrdersAndHandlersTests
    {
        private static Due_WebBonesSyncManager PointAt(SiteHost host)
        {
            Due_WebBonesSyncManager sync = new Due_WebBonesSyncManager();
            sync.WebSiteUrl = host.BaseUri;
            sync.WsUid = "Uploader";
            sync.WsPwd = "uploader-pwd";
            // AddManager's return value is handed back so that callers can use the pooled
            // manager's proxies and URL.
            return Due_ManagersPool.AddManager(sync);
        }

        [Fact]
        public void OrderDownload_ListsTheSiteOrdersFromADate_ReadsOne_AndNoLongerListsItOnceDelegated()
        {
            string siteFolder = SiteHost.FindSiteFolder("stubs", "FenreTix_WebBonesSite", "site");
            string site = SiteHost.CopySite(siteFolder, "due-webshop-orders-");
            // Two orders of the shop, kept in the site's transactions storage.
            string storage = Path.Combine(site, "App_Data", "Storages", "transactionsStorage");
            // The storage folder is created and filled before the host is built, so both orders
            // are in place when the site starts.
            Directory.CreateDirectory(storage);
            File.WriteAllText(Path.Combine(storage, "ECT_20261213100000000000.xml"), XmlOrderFilesImporterTests.Order);
            // The second order is the first with its code and creation date moved one day later,
            // so listing from a date can tell the two apart.
            File.WriteAllText(Path.Combine(storage, "ECT_20261214100000000000.xml"), XmlOrderFilesImporterTests.Order.Replace("20261213", "20261214").Replace("2026-12-13", "2026-12-14"));
            using (SiteHost host = new SiteHost(siteFolder, site))
            {
                try
                {
                    PointAt(host);
                    Due_TransactionsImporter importer = new Due_TransactionsImporter();
                    NJC_ECommerceWSProxy proxy = importer.WebBonesECommerceProxy;
                    // The transactions handler logs in on its own, and WhenStarted covers the
                    // first call, which starts the site.
                    Assert.True(SiteHost.WhenStarted(() => Due_WebBonesTransactionsHandler.Login()));

                    // From a date before both orders, both codes come back comma-separated in
                    // ascending order; from the day of the later order, only that one is listed.
                    Assert.Equal("ECT_20261213100000000000,ECT_20261214100000000000", proxy.GetAllTransactionsCodesFromDateCsv(new DateTime(2026, 12, 1)));
                    Assert.Equal("ECT_20261214100000000000", proxy.GetAllTransactionsCodesFromDateCsv(new DateTime(2026, 12, 14)));

                    // The order as the import core reads it, then handed over as the importer does.
                    XmlDocument order = proxy.GetTransactionDom("ECT_20261213100000000000");
                    // The core is given the importer as its settings and reads the code from the
                    // downloaded DOM, as an import run does.
                    Assert.Equal("ECT_20261213100000000000", new Due_TransactionsImporterCore(importer).GetTransactionCode(order));
                    Assert.Equal("Anna", order.SelectSingleNode("/eCommerceTransaction/buyer/firstName").InnerText);
                    // Delegating hands the order to the importer's external system, with its name,
                    // URI, time and message, and the site replies true.
                    Assert.True(proxy.DelegateTransactionToExternalSystem("ECT_20261213100000000000", importer.DelegationName, importer.DelegationUri, DateTime.Now, "Transazione importata con successo"));
                    // Once delegated, the first order drops out of the listing even from the
                    // earlier date, so only the undelegated order is left.
                    Assert.Equal("ECT_20261214100000000000", proxy.GetAllTransactionsCodesFromDateCsv(new DateTime(2026, 12, 1)));
                }
                finally
                {
                    Directory.Delete(site, true);
                }
            }
        }

        [Fact]
        public void ClearRenderingCache_RemovesTheContentItemsRenderingCacheOfTheSite()
        {
            string siteFolder = SiteHost.FindSiteFolder("stubs", "FenreTix_WebBonesSite", "site");
            string site = SiteHost.CopySite(siteFolder, "due-webshop-handlers-");
            using (SiteHost host = new SiteHost(siteFolder, site))
            {
                try
                {
                    Due_WebBonesSyncManager sync = PointAt(host);
                    // The first clear goes through WhenStarted because it starts the site; with no
                    // renderings yet, the site reports zero items.
                    Assert.Equal("Rendering cache removed (0 items found and removed)", SiteHost.WhenStarted(() => sync.ProductsHandlersProxy.ClearRenderingCache(sync.WebSiteUrl)));

                    // A rendering of the catalogue root (kept beside the item) and another resource of it.
                    string root = Directory.GetFiles(Path.Combine(site, "App_Data", "Storages", "rciStorage"), "*.xml").Single();
                    string resources = Path.ChangeExtension(root, ".resources");
                    Directory.CreateDirectory(resources);
                    // Only the file with the rendering extension counts as a rendering; the image
                    // beside it is another resource and must survive the clear.
                    File.WriteAllText(Path.Combine(resources, "default.View.NEP.njcrc"), "<p>root</p>");
                    File.WriteAllText(Path.Combine(resources, "photo.jpg"), "jpg");

                    // The second clear finds and removes just the rendering file, after which the
                    // folder holds only the image.
                    Assert.Equal("Rendering cache removed (1 items found and removed)", sync.ProductsHandlersProxy.ClearRenderingCache(sync.WebSiteUrl));
                    Assert.Equal(new[] { "photo.jpg" }, Directory.GetFiles(resources).Select(Path.GetFileName).ToArray());
                }
                finally
                {
                    Directory.Delete(site, true);
                }
            }
        }
    }
}
