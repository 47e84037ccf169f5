namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object with a friendly description.
    /// </summary>
    public interface MITEBEX_IHasFriendlyDescription
    {
        string FriendlyDescription { get; }
    }
}
