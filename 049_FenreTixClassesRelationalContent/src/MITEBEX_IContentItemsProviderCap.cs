namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// What a content items provider offers besides the items (styles, rendering cache, cultures).
    /// </summary>
    public interface MITEBEX_IContentItemsProviderCap
    {
    }
}
