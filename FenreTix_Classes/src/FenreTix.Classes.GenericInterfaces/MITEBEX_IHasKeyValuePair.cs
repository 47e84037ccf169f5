namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object made of a key and a value.
    /// </summary>
    public interface MITEBEX_IHasKeyValuePair<TKey, TValue>
    {
        TKey Key { get; }
        TValue Value { get; }
    }
}
