namespace FenreTix.Classes.Business
{
    /// <summary>
    /// Something that has a web page.
    /// </summary>
    public interface MITEBEX_IHasWebInfo
    {
        string WebPage { get; }
    }
}
