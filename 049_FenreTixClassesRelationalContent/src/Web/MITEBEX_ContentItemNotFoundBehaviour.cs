/*
 * Two choices when an item is missing: fall back to the default culture, or use the provider's
 * default behaviour.
 */
using FenreTix.Classes.Security;

namespace FenreTix.Classes.RelationalContents.Web
{
    public enum MITEBEX_ContentItemNotFoundBehaviour
    {
        FallbackToDefaultCulture,
        DefaultProviderBehaviour,
    }
}
