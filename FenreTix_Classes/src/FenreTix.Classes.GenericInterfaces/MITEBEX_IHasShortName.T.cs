namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object with a short name of type T.
    /// </summary>
    public interface MITEBEX_IHasShortName<T>
    {
        T ShortName { get; }
    }
}
