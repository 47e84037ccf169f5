namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object with a short name.
    /// </summary>
    public interface MITEBEX_IHasShortName
    {
        string ShortName { get; }
    }
}
