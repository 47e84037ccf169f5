namespace FenreTix.Classes.Codes
{
    /// <summary>
    /// An object identified by a code of type <typeparamref name="T"/>.
    /// </summary>
    public interface MITEBEX_IHasCode<T>
    {
        T Code { get; }
    }
}
