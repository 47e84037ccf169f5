using System.Globalization;

namespace FenreTix.Classes.Translations
{
    /// <summary>
    /// Translates texts from one culture to another.
    /// </summary>
    public interface MITEBEX_ITranslatorService
    {
        string Translate(string text, CultureInfo sourceCulture, CultureInfo destinationCulture, string contentType);
    }
}
