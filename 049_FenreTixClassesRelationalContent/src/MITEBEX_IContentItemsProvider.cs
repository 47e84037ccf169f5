using FenreTix.Classes.DesignPatterns.Provider;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// Provides the content items.
    /// </summary>
    public interface MITEBEX_IContentItemsProvider : MITEBEX_IProvider
    {
    }
}
