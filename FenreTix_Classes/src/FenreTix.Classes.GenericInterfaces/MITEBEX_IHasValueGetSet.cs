namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object whose value of type T can be read and written.
    /// </summary>
    public interface MITEBEX_IHasValueGetSet<T>
    {
        T Value { get; set; }
    }
}
