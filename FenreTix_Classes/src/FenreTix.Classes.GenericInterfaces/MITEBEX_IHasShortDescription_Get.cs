namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object whose short description can be read.
    /// </summary>
    public interface MITEBEX_IHasShortDescription_Get
    {
        string ShortDescription { get; }
    }
}
