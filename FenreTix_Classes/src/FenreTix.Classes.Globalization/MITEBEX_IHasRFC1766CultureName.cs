namespace FenreTix.Classes.Globalization
{
    /// <summary>
    /// An object whose culture name ("it-IT") can be read and written.
    /// </summary>
    public interface MITEBEX_IHasRFC1766CultureName
    {
        string RFC1766CultureName { get; set; }
    }
}
