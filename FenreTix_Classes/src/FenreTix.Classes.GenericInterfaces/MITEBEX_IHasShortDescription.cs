namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object with a short description.
    /// </summary>
    public interface MITEBEX_IHasShortDescription
    {
        string ShortDescription { get; }
    }
}
