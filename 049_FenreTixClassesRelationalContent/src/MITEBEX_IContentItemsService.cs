using FenreTix.Classes.Services;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// The service of the content items.
    /// </summary>
    public interface MITEBEX_IContentItemsService : MITEBEX_IContentItemsProvider, MITEBEX_IService
    {
    }
}
