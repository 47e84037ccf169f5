// Stand-in host (not product code): the users web service of the web shop site, on the FenreTix base
// MITEBEX_BaseWebService (log in, log out, authentication check, deletion and deactivation of users through the membership provider).
using System.Web.Services;
using FenreTix.Classes.SystemCore;
using System.Web.Security;
namespace FenreTix.WebBonesSite
{
    [WebService(Namespace = "http://users.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class MembershipWS_Users : MITEBEX_BaseWebService
    {
        [WebMethod(EnableSession = true)]
        public bool DeleteUser(string username, bool deleteContact)
        {
            CheckPermission();
            return Membership.DeleteUser(username, deleteContact);
        }

        [WebMethod(EnableSession = true)]
        public bool DeactivateUser(string username)
        {
            CheckPermission();
            MembershipUser user = Membership.GetUser(username);
            if (user == null)
                return false;
            user.IsApproved = false;
            Membership.UpdateUser(user);
            return true;
        }
    }
}
