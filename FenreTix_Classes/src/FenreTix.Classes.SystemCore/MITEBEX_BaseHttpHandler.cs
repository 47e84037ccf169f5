using System.Web;
using FenreTix.Classes.Security;
using FenreTix.Classes.Web;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.SystemCore
{
    /// <summary>
    /// Base of the framework's HTTP handlers: the handler finds the services of the running
    /// system core and works as the identity of the user of the request.
    /// </summary>
    public abstract class MITEBEX_BaseHttpHandler : IHttpHandler
    {
        /// <summary>The system core of the site (null while it has not started).</summary>
        public MITEBEX_SystemCore SystemCore
        {
            get { return MITEBEX_SystemCoreHost.SystemCore; }
        }

        /// <summary>The service of the system core that is a <typeparamref name="T"/>, or null.</summary>
        public T FindService<T>() where T : class
        {
            return MITEBEX_SystemCoreHost.FindService<T>();
        }

        /// <summary>Where the web application answers (null while the system core has not started).</summary>
        public MITEBEX_IApplicationLocationDescriptor ApplicationLocationDescriptor
        {
            get { return FindService<MITEBEX_IApplicationLocationDescriptor>(); }
        }

        public virtual bool IsReusable
        {
            get { return false; }
        }

        /// <summary>Answers the request: the base checks that the system core has started.</summary>
        public virtual void ProcessRequest(HttpContext context)
        {
            if (SystemCore == null)
                throw new MITEBEX_WorkingContextException(1571, "Cannot answer with " + GetType().Name + " before the system core has started");
        }

        /// <summary>The identity of the user of the request (the anonymous user when nobody is signed in).</summary>
        public MITEBEX_IIdentityProfile GetIdentity(HttpContext context)
        {
            return GetIdentity(context, false);
        }

        /// <summary>
        /// The identity of the user of the request; with <paramref name="mustBeAuthenticated"/> a
        /// request of nobody signed in is refused (401) instead of running as the anonymous user.
        /// </summary>
        public MITEBEX_IIdentityProfile GetIdentity(HttpContext context, bool mustBeAuthenticated)
        {
            if (mustBeAuthenticated && (context == null || context.User == null || !context.User.Identity.IsAuthenticated))
                throw new HttpException(401, "The request needs an authenticated user");
            return MITEBEX_SystemCoreHost.GetIdentity(context);
        }
    }
}
