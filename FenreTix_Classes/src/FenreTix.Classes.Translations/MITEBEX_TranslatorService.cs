using System.Globalization;

using FenreTix.Classes.Services;

namespace FenreTix.Classes.Translations
{
    /// <summary>
    /// The translation service. Machine translation is an outside service that this installation
    /// does not have: this plain stand-in hands every text back as it was given, so items copied to
    /// another culture keep the source text until someone translates it.
    /// </summary>
    public class MITEBEX_TranslatorService : MITEBEX_Service, MITEBEX_ITranslatorService
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(MITEBEX_TranslatorService));

        public MITEBEX_TranslatorService(MITEBEX_IService parent)
            : base(parent)
        {
        }

        public override string Name
        {
            get { return "Translator"; }
        }

        public string Translate(string text, CultureInfo sourceCulture, CultureInfo destinationCulture, string contentType)
        {
            if (_log.IsDebugEnabled && sourceCulture != null && destinationCulture != null && sourceCulture.Name != destinationCulture.Name)
                _log.Debug("No translation engine: the text stays in " + sourceCulture.Name + " for " + destinationCulture.Name);
            return text;
        }
    }
}
