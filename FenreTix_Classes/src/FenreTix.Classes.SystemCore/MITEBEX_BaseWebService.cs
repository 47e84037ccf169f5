using System.Web;
using System.Web.Security;
using System.Web.Services;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.SystemCore
{
    /// <summary>
    /// Base of the framework's web services: a client logs in (the user name is kept in the
    /// session), the web methods run as that user and find the services of the running system core.
    /// </summary>
    public abstract class MITEBEX_BaseWebService : WebService
    {
        private const string _usernameSessionKey = "MITEBEX_BaseWebService.Username";

        /// <summary>The system core of the site (null while it has not started).</summary>
        public MITEBEX_SystemCore SystemCore
        {
            get { return MITEBEX_SystemCoreHost.SystemCore; }
        }

        /// <summary>The service of the system core that is a <typeparamref name="T"/>, or null.</summary>
        public T FindService<T>() where T : class
        {
            MITEBEX_SystemCore core = SystemCore;
            return core != null ? core.FindService<T>() : null;
        }

        /// <summary>The user logged in this session, else the user of the request, else null.</summary>
        private string Username
        {
            get
            {
                string username = Session != null ? Session[_usernameSessionKey] as string : null;
                if (string.IsNullOrEmpty(username) && User != null && User.Identity.IsAuthenticated)
                    username = User.Identity.Name;
                return username;
            }
        }

        /// <summary>The identity the web methods run as (the anonymous user when nobody logged in).</summary>
        public MITEBEX_IIdentityProfile Identity
        {
            get
            {
                string username = Username;
                if (string.IsNullOrEmpty(username))
                    return MITEBEX_IdentityProfile.CreateAnonymousUser();
                MITEBEX_IRoleSubSystem roles = FindService<MITEBEX_IRoleSubSystem>();
                return new MITEBEX_IdentityProfile(username, roles != null ? roles.Provider : (Roles.Enabled ? Roles.Provider : null));
            }
        }

        /// <summary>Logs the user in for this session when the membership provider accepts the password.</summary>
        [WebMethod(EnableSession = true)]
        public bool Login(string username, string password)
        {
            if (!System.Web.Security.Membership.ValidateUser(username, password))
                return false;
            Session[_usernameSessionKey] = username;
            return true;
        }

        /// <summary>Ends the session's login.</summary>
        [WebMethod(EnableSession = true)]
        public void LogOut()
        {
            if (Session != null)
                Session.Remove(_usernameSessionKey);
        }

        /// <summary>True when a user is logged in this session (or authenticated by the request).</summary>
        [WebMethod(EnableSession = true)]
        public bool IsAuthenticated()
        {
            return !string.IsNullOrEmpty(Username);
        }

        /// <summary>True when the service can answer (the base: the system core has started).</summary>
        [WebMethod(EnableSession = true)]
        public virtual bool CheckServiceStatus()
        {
            return SystemCore != null;
        }

        /// <summary>Refuses (401) a request of nobody logged in; derived services check the roles too.</summary>
        protected virtual void CheckPermission()
        {
            if (string.IsNullOrEmpty(Username))
                throw new HttpException(401, "The request needs a logged in user");
        }
    }
}
