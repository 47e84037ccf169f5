namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object with a name of type T.
    /// </summary>
    public interface MITEBEX_IHasName<T>
    {
        T Name { get; set; }
    }
}
