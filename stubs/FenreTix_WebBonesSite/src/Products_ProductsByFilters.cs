// Stand-in host (not product code): the handler Products_ProductsByFilters.ashx of the web shop
// site, on the FenreTix base MITEBEX_ProductsXslTransformationHttpHandler: the products that the
// products finder service finds (a search of the storages' SQL Server database) by the filters of
// the request (code, name, description, customCode, customVariantCode, category, brand),
// transformed by the site's products XSL and cached in the handler's storage; "rc=1" rebuilds the
// cache.
using System.Web;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using FenreTix.Classes.Products;

namespace FenreTix.WebBonesSite
{
    public class Products_ProductsByFilters : MITEBEX_ProductsXslTransformationHttpHandler, IRequiresSessionState
    {
        public override string GetServerSideXslPath()
        {
            return "~/Modules/Products/Public/Xsl/Products_Fragment.xsl";
        }

        protected override XmlDocument GetDOM(HttpContext context)
        {
            HttpRequest r = context.Request;
            MITEBEX_FoundProductFromSearch[] found = FindService<MITEBEX_ProductsFinderService>().FindProducts(
                r["code"], r["name"], r["description"], r["customCode"], r["customVariantCode"], r["category"], r["brand"]);
            XmlDocument dom = new XmlDocument();
            using (XmlWriter w = dom.CreateNavigator().AppendChild())
                new XmlSerializer(typeof(MITEBEX_FoundProductFromSearch[])).Serialize(w, found);
            return dom;
        }
    }
}
