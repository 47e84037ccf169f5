namespace FenreTix.Classes.Inheritance
{
    /// <summary>
    /// An object that belongs to an owner of type T (a reference to its content item ...).
    /// </summary>
    public interface MITEBEX_IHasOwner<T>
    {
        T Owner { get; }
    }
}
