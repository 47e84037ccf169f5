using FenreTix.Classes.DataSource;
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

        /// <summary>The provider of the storages.</summary>
        public MITEBEX_DALProvider DALProvider
        {
            get { return FindService<MITEBEX_DALProvider>(); }
        }
    }
}
