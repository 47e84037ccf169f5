// Stand-in host (not product code): the content items web service of the web shop site, on the FenreTix base
// MITEBEX_WebContentItemsBaseWS (log in, log out, authentication check).
using System.Web.Services;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.RelationalContents;
namespace FenreTix.WebBonesSite
{
    [WebService(Namespace = "http://contentitems.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class ContentItemsWS_Editing : MITEBEX_WebContentItemsBaseWS
    {
    }
}
