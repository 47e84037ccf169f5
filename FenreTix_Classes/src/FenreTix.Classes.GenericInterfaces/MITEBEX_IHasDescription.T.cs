namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object with a description of type T.
    /// </summary>
    public interface MITEBEX_IHasDescription<T>
    {
        T Description { get; }
    }
}
