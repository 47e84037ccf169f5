namespace FenreTix.Classes.Globalization
{
    /// <summary>
    /// The cultures a site supports and its default culture.
    /// </summary>
    public interface MITEBEX_IGlobalizationService : MITEBEX_IHasReadOnlyRFC1766CultureName
    {
        MITEBEX_ICultureNamesList SupportedCultures { get; }
    }
}
