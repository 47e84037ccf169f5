namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// The error codes of the web rendering engine.
    /// </summary>
    public enum MITEBEX_WebContentItemsRenderingEngineError
    {
        NullContentItem = 1710,
        NotSpecifiedOutputXmlWriter = 1711,
        NotSpecifiedContentItemProvider = 1712
    }
}
