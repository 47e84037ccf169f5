namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object with a friendly name.
    /// </summary>
    public interface MITEBEX_IHasFriendlyName
    {
        string FriendlyName { get; }
    }
}
