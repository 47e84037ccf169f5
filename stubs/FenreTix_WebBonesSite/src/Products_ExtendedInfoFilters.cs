// Stand-in host (not product code): the handler Products_ExtendedInfoFilters.ashx of the web shop
// site, on the FenreTix base MITEBEX_ProductsXslTransformationHttpHandler: the filters of the
// products finder service (the categories and the brands it is set to show, searches of the
// storages' SQL Server database), transformed by the site's products XSL and cached in the
// handler's storage; "rc=1" rebuilds the cache.
using System.Web;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using FenreTix.Classes.Products;

namespace FenreTix.WebBonesSite
{
    public class Products_ExtendedInfoFilters : MITEBEX_ProductsXslTransformationHttpHandler, IRequiresSessionState
    {
        public override string GetServerSideXslPath()
        {
            return "~/Modules/Products/Public/Xsl/Products_Fragment.xsl";
        }

        protected override XmlDocument GetDOM(HttpContext context)
        {
            MITEBEX_ProductsFinderService finder = FindService<MITEBEX_ProductsFinderService>();
            XmlDocument dom = new XmlDocument();
            dom.AppendChild(dom.CreateElement("filters"));
            if (finder.ShowCategoriesFilter)
                Append(dom, finder.GetProductsCategoriesFlattenedList());
            if (finder.ShowBrandsFilter)
                Append(dom, finder.GetProductsBrandsFlattenedList());
            return dom;
        }

        private static void Append<T>(XmlDocument dom, T[] items)
        {
            using (XmlWriter w = dom.DocumentElement.CreateNavigator().AppendChild())
                new XmlSerializer(typeof(T[])).Serialize(w, items);
        }
    }
}
