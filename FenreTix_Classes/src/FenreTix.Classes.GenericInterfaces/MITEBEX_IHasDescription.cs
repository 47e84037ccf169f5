namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object with a description.
    /// </summary>
    public interface MITEBEX_IHasDescription
    {
        string Description { get; set; }
    }
}
