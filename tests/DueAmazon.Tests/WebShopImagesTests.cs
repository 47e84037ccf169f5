using System;
using System.IO;
using System.Net;
using Due.Amazon;
using Due.Amazon.Export;
using Due.Sys;
using Due.Tests.Shared;
using Xunit;

namespace DueAmazon.Tests
{
    /// <summary>
    /// Amazon images: the images that the image feed points at are uploaded to the web shop's Amazon
    /// service (a copy of the stand-in web shop site started by its run.sh) through the uploader's
    /// web service handler, and are served at the URL the upload answers.
    /// </summary>
    public class WebShopImagesTests
    {
        [Fact]
        public void ProductImage_IsUploadedToTheWebShop_AndServedAtTheUrlItAnswers()
        {
            string siteFolder = SiteHost.FindSiteFolder("stubs", "FenreTix_WebBonesSite", "site");
            string site = SiteHost.CopySite(siteFolder, "due-amazon-images-");
            using (SiteHost host = new SiteHost(siteFolder, site))
            {
                try
                {
                    Due_AmazonSyncManager sync = Due_ManagersPool.GetManager<Due_AmazonSyncManager>() ?? Due_ManagersPool.AddManager(new Due_AmazonSyncManager());
                    sync.WebBonesWebSiteUrl = host.BaseUri;
                    sync.WebBonesWsUid = "Uploader";
                    sync.WebBonesWsPwd = "uploader-pwd";
                    // The uploader points the handler's proxy at the site's Amazon service.
                    new Due_AmazonContentsUploader();
                    Assert.Equal(host.BaseUri + "Modules/Amazon/WebServices/AmazonWS_Catalog.asmx", Due_WebBonesAmazonWebServiceHandler.WebBonesAmazonProxy.Service.Url);

                    Assert.True(SiteHost.WhenStarted(() => Due_WebBonesAmazonWebServiceHandler.Login()));

                    // As the image handler sends it: the file as Base64, its name without spaces and '&'.
                    byte[] image = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 };
                    string url = Due_WebBonesAmazonWebServiceHandler.WebBonesAmazonProxy.Service.UploadProductImage("8001234567890", "Red_e_Blue.jpg", Convert.ToBase64String(image));
                    Assert.Equal(host.BaseUri + "Public/AmazonImages/8001234567890/Red_e_Blue.jpg", url);
                    using (WebClient client = new WebClient())
                        Assert.Equal(image, client.DownloadData(url));
                }
                finally
                {
                    Directory.Delete(site, true);
                }
            }
        }
    }
}
