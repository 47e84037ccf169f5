namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object whose short name of type T can be read.
    /// </summary>
    public interface MITEBEX_IHasShortName_Get<T>
    {
        T ShortName { get; }
    }
}
