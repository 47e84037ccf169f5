namespace FenreTix.Classes.Business
{
    /// <summary>
    /// An object (an editor, a user ...) that works on a contact of type T.
    /// </summary>
    public interface MITEBEX_IHasContact<T>
    {
        T Contact { get; set; }
    }
}
