namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// Handles one type of content item references ("Image", "Contact", "Product", ...).
    /// </summary>
    public interface MITEBEX_IContentItemReferenceTypeHandler
    {
        /// <summary>The reference type handled.</summary>
        string HandledType { get; }
        /// <summary>The readable name of the type.</summary>
        string FriendlyName { get; }
    }
}
