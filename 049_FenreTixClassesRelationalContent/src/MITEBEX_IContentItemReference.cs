using FenreTix.Classes.Security;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// A reference of a content item: a named value (another item's code, a file, a link) of a
    /// given type.
    /// </summary>
    public interface MITEBEX_IContentItemReference : MITEBEX_IXmlSerializableDeserializable, MITEBEX_IdentityAuthorizationDrivenObject
    {
    }
}
