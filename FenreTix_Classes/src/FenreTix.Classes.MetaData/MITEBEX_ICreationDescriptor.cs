namespace FenreTix.Classes.MetaData
{
    /// <summary>
    /// The creation of an item: its author and date.
    /// </summary>
    public interface MITEBEX_ICreationDescriptor : MITEBEX_IActionDescriptor
    {
    }
}
