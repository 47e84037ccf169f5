using FenreTix.Classes.MetaData;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Text
{
    /// <summary>
    /// A paragraph of a text: a title, an (HTML) body and extended properties.
    /// </summary>
    public interface MITEBEX_ITextParagraph : MITEBEX_IXmlSerializableDeserializable, MITEBEX_IApplySubstitutionRules
    {
        string Title { get; set; }
        string Body { get; set; }
        MITEBEX_XmlSerializablePropertyBag ExtendedProperties { get; }
    }
}
