using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Security;
using FenreTix.Classes.Text;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// A reference of a content item: a named value (another item's code, a file, a link) of a
    /// given type.
    /// </summary>
    public interface MITEBEX_IContentItemReference : MITEBEX_IXmlSerializableDeserializable, MITEBEX_IdentityAuthorizationDrivenObject
    {
        MITEBEX_ICode Code { get; set; }
        string CodeString { get; set; }
        string Name { get; set; }
        string Value { get; }
        void SetValue(string v);
        string ValueContentType { get; set; }
        string SetTypeByValueAsFileName();
        MITEBEX_IXmlSerializablePropertyBag ExtendedProperties { get; }
        XmlDocument ExtendedMetadata { get; set; }
        MITEBEX_IContentItemsService Provider { get; }
        void ApplySubstitutionRules(MITEBEX_ISubstitutionRulesList rules);
    }
}
