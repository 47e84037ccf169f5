namespace FenreTix.Classes.Globalization
{
    /// <summary>
    /// An object whose culture name ("it-IT") can be read.
    /// </summary>
    public interface MITEBEX_IHasReadOnlyRFC1766CultureName
    {
        string RFC1766CultureName { get; }
    }
}
