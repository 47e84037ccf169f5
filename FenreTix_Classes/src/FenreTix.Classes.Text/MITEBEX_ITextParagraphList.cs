using System.Collections.Generic;
using System.Globalization;

using FenreTix.Classes.Translations;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Text
{
    /// <summary>
    /// The paragraphs of a text, in order.
    /// </summary>
    public interface MITEBEX_ITextParagraphList : IList<MITEBEX_ITextParagraph>, MITEBEX_IXmlSerializableDeserializable, MITEBEX_IApplySubstitutionRules
    {
        /// <summary>Removes the place holders of the reference from the bodies; gives how many paragraphs held one.</summary>
        int RemovePlaceHolder(string referenceCodeString);

        /// <summary>Translates titles and bodies.</summary>
        void TranslateTo(CultureInfo sourceCulture, CultureInfo destinationCulture, string contentType, MITEBEX_ITranslatorService translationService);
    }
}
