namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object with a friendly name of type T.
    /// </summary>
    public interface MITEBEX_IHasFriendlyName<T>
    {
        T FriendlyName { get; }
    }
}
