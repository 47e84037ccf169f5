using FenreTix.Classes.SystemCore;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// Base of the web services on content items: they reach the content items provider of the
    /// running system core.
    /// </summary>
    public abstract class MITEBEX_WebContentItemsBaseWS : MITEBEX_BaseWebService
    {
        /// <summary>The content items provider (null while the system core has not started).</summary>
        protected MITEBEX_IContentItemsProvider ContentItemsProvider
        {
            get { return FindService<MITEBEX_IContentItemsProvider>(); }
        }
    }
}
