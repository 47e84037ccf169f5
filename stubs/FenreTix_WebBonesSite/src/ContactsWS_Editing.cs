// Stand-in host (not product code): the contacts web service of the web shop site, on the FenreTix base
// MITEBEX_BaseWebService (log in, log out, authentication check).
using System.Web.Services;
using FenreTix.Classes.SystemCore;

namespace FenreTix.WebBonesSite
{
    [WebService(Namespace = "http://contacts.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class ContactsWS_Editing : MITEBEX_BaseWebService
    {
    }
}
