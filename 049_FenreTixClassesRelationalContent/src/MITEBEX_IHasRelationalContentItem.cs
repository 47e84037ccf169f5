namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// Something that works on one content item.
    /// </summary>
    public interface MITEBEX_IHasRelationalContentItem
    {
    }
}
