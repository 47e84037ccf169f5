namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object with a value.
    /// </summary>
    public interface MITEBEX_IHasValue
    {
        string Value { get; }
    }
}
