namespace FenreTix.Classes.MetaData
{
    /// <summary>
    /// The last update of an item: its author and date.
    /// </summary>
    public interface MITEBEX_ILastUpdateDescriptor : MITEBEX_IActionDescriptor
    {
    }
}
