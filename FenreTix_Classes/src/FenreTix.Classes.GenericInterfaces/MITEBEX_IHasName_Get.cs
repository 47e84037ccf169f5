namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object whose name of type T can be read.
    /// </summary>
    public interface MITEBEX_IHasName_Get<T>
    {
        T Name { get; }
    }
}
