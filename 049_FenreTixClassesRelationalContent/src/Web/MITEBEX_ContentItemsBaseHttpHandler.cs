using System.Globalization;
using System.Threading;
using System.Web;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Utils;
using FenreTix.Classes.SystemCore;

namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// Base of the HTTP handlers that answer with content items: they reach the content items
    /// service and the storages of the running system core.
    /// </summary>
    public abstract class MITEBEX_ContentItemsBaseHttpHandler : MITEBEX_BaseHttpHandler
    {
        /// <summary>The content items service (null while the system core has not started).</summary>
        public MITEBEX_RelationalContentItemsService ContentItemsProvider
        {
            get { return FindService<MITEBEX_RelationalContentItemsService>(); }
        }

        /// <summary>
        /// The culture the request asks for (query value "cultureName"), else the culture of the
        /// thread that answers it.
        /// </summary>
        protected CultureInfo GetContextCulture(HttpContext context)
        {
            string name = context != null ? context.Request[MITEBEX_Utils.CULTURE_NAME_KEY] : null;
            if (MITEBEX_Utils.HasReadableContent(name))
                return CultureInfo.GetCultureInfo(name);
            return Thread.CurrentThread.CurrentUICulture;
        }

        /// <summary>The provider of the storages.</summary>
        public MITEBEX_DALProvider DALProvider
        {
            get { return FindService<MITEBEX_DALProvider>(); }
        }
    }
}
