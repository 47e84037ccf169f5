using System.Web.UI.WebControls;
using FenreTix.Classes.Security;
using FenreTix.Classes.Web;
using FenreTix.Classes.SystemCore;

namespace FenreTix.Classes.Controls
{
    /// <summary>
    /// Base of the framework's web controls: the control finds the services of the running
    /// system core and works as the identity of the signed-in user.
    /// </summary>
    public abstract class MITEBEX_BaseWebControl : WebControl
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

        /// <summary>The service of the system core connected with the given code, or null.</summary>
        public FenreTix.Classes.Services.MITEBEX_IService FindService(string code)
        {
            MITEBEX_SystemCore core = SystemCore;
            return core != null ? core.FindService(code) : null;
        }

        /// <summary>Where the web application answers (null while the system core has not started).</summary>
        public MITEBEX_IApplicationLocationDescriptor ApplicationLocationDescriptor
        {
            get { return FindService<MITEBEX_IApplicationLocationDescriptor>(); }
        }

        /// <summary>The identity of the signed-in user (the anonymous user when nobody is signed in).</summary>
        public MITEBEX_IIdentityProfile Identity
        {
            get { return MITEBEX_SystemCoreHost.GetIdentity(Context); }
        }
    }
}
