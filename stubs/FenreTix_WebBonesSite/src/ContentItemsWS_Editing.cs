// Stand-in host (not product code): the content items web service of the web shop site, on the FenreTix base
// MITEBEX_WebContentItemsBaseWS (log in, log out, authentication check). UpdateRouting rebuilds the
// site's routing table: each content item with a web publication address is routed to the content
// items view page with its code, as MITEBEX_RelationalContentItemsUtils.GetRoutedContentItemCode reads it.
using System.Web.Routing;
using System.Web.Services;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Products;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.RelationalContents.Web;
using FenreTix.Classes.Utils;
namespace FenreTix.WebBonesSite
{
    [WebService(Namespace = "http://contentitems.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class ContentItemsWS_Editing : MITEBEX_WebContentItemsBaseWS
    {
        [WebMethod(EnableSession = true)]
        public void UpdateRouting()
        {
            CheckPermission();
            MITEBEX_RelationalContentItemsService contentItems = FindService<MITEBEX_RelationalContentItemsService>();
            RouteCollection routes = RouteTable.Routes;
            using (routes.GetWriteLock())
            {
                routes.Clear();
                foreach (MITEBEX_ICode code in contentItems.Factories[0].Source.GetAllKeys())
                {
                    MITEBEX_IRelationalContentItem rci = (MITEBEX_IRelationalContentItem)contentItems.GetItem(new MITEBEX_ContentItemCode(code.Value), Identity).DynamicReference;
                    string uri = rci.ExtendedProperties[MITEBEX_ProductsCatalogService.WEB_PUBBLICATION_URI_PARAM_NAME];
                    if (MITEBEX_Utils.HasReadableContent(uri))
                        routes.Add(rci.CodeString, new Route(uri, new PageRouteHandler("~/" + MITEBEX_RelationalContentItemsUtils.BASE_PATH + rci.CodeString)));
                }
            }
        }
    }
}
