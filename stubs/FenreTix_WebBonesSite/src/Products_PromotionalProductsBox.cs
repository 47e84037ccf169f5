// Stand-in host (not product code): the handler Products_PromotionalProductsBox.ashx of the web
// shop site, on the FenreTix base MITEBEX_ProductsI18NXslTransformationHttpHandler: the promotional
// products of the catalogue service (a search of the storages' SQL Server database) in the
// request's culture, the first ones transformed by the site's products box XSL and cached in the
// handler's storage; "rc=1" rebuilds the cache.
using System.Web;
using System.Web.SessionState;
using System.Xml;
using FenreTix.Classes.Products;

namespace FenreTix.WebBonesSite
{
    public class Products_PromotionalProductsBox : MITEBEX_ProductsI18NXslTransformationHttpHandler, IRequiresSessionState
    {
        public override string GetServerSideXslPath()
        {
            return "~/Modules/Products/Public/Xsl/Products_Box.xsl";
        }

        protected override XmlDocument GetDOM(HttpContext context)
        {
            return ProductsCatalogService.GetPromotionalProducts(GetContextCulture(context), GetIdentity(context));
        }
    }
}
