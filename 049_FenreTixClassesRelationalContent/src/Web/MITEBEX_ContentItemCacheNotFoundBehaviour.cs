/*
 * Two choices for a cache miss: fall back to the default culture, or return null.
 */
using FenreTix.Classes.Security;

namespace FenreTix.Classes.RelationalContents.Web
{
    public enum MITEBEX_ContentItemCacheNotFoundBehaviour
    {
        FallbackToDefaultCulture,
        ReturnNull
    }
}
