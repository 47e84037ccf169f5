namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object with a value of type T.
    /// </summary>
    public interface MITEBEX_IHasValue<T>
    {
        T Value { get; }
    }
}
