using System.Web;
using System.Web.Security;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.SystemCore
{
    /// <summary>
    /// Holds the system core of the running site (null until it has started).
    /// </summary>
    public static class MITEBEX_SystemCoreHost
    {
        public static MITEBEX_SystemCore SystemCore { get; set; }

        /// <summary>The service of the running system core that is a <typeparamref name="T"/>, or null.</summary>
        public static T FindService<T>() where T : class
        {
            MITEBEX_SystemCore core = SystemCore;
            return core != null ? core.FindService<T>() : null;
        }

        /// <summary>
        /// The identity of the signed-in user of the request, with the roles of the system core's
        /// role sub system (else of the site's role provider); the anonymous user when nobody is
        /// signed in. The web bases (controls, handlers) share it.
        /// </summary>
        public static MITEBEX_IIdentityProfile GetIdentity(HttpContext context)
        {
            if (context == null || context.User == null || !context.User.Identity.IsAuthenticated)
                return MITEBEX_IdentityProfile.CreateAnonymousUser();
            MITEBEX_IRoleSubSystem roles = FindService<MITEBEX_IRoleSubSystem>();
            return new MITEBEX_IdentityProfile(context.User.Identity.Name,
                roles != null ? roles.Provider : (Roles.Enabled ? Roles.Provider : null));
        }
    }
}
