// Stand-in host (not product code): the Amazon catalogue web service of the web shop site, on the
// FenreTix base MITEBEX_BaseWebService (log in, log out, authentication check). The product images
// that the Amazon feeds point at are kept in the site's public folder
// Public/AmazonImages/<product variant code>/<file name>, served at the URL the upload answers.
using System;
using System.IO;
using System.Web;
using System.Web.Services;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Utils;

namespace FenreTix.WebBonesSite
{
    [WebService(Namespace = "http://amazon.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class AmazonWS_Catalog : MITEBEX_BaseWebService
    {
        /// <summary>Keeps the image (Base64 content) of the product variant; gives its public URL.</summary>
        [WebMethod(EnableSession = true)]
        public string UploadProductImage(string productVariantCode, string imageFileName, string imageBase64)
        {
            CheckPermission();
            string relative = "Public/AmazonImages/" + Uri.EscapeDataString(MITEBEX_Utils.GetSafeFileName(productVariantCode))
                + "/" + Uri.EscapeDataString(MITEBEX_Utils.GetSafeFileName(imageFileName));
            string path = Path.Combine(HttpRuntime.AppDomainAppPath, Uri.UnescapeDataString(relative));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, Convert.FromBase64String(imageBase64));
            HttpRequest request = Context.Request;
            return request.Url.GetLeftPart(UriPartial.Authority) + VirtualPathUtility.AppendTrailingSlash(request.ApplicationPath) + relative;
        }
    }
}
