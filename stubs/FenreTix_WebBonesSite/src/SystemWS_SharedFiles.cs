// Stand-in host (not product code): the shared files web service of the web shop site, on the FenreTix base
// MITEBEX_BaseWebService (log in, log out, authentication check).
using System.Web.Services;
using FenreTix.Classes.SystemCore;

namespace FenreTix.WebBonesSite
{
    [WebService(Namespace = "http://system.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class SystemWS_SharedFiles : MITEBEX_BaseWebService
    {
    }
}
