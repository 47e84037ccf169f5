/*
 * A content item's references, reachable by position as an IList and by code string, and
 * serializable to XML.
 */
using System.Collections.Generic;
using FenreTix.Classes.Text;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// The references of a content item.
    /// </summary>
    public interface MITEBEX_IContentItemReferenceList : IList<MITEBEX_IContentItemReference>, MITEBEX_IXmlSerializableDeserializable
    {
        void ApplySubstitutionRules(MITEBEX_ISubstitutionRulesList rules);
        /// <summary>
        /// Looks a reference up by its code string instead of by position.
        /// </summary>
        MITEBEX_IContentItemReference this[string code] { get; }
        bool ContainsCodeString(string code);
        /// <summary>
        /// Tests the references' values rather than their codes.
        /// </summary>
        bool ContainsValue(string val);
    }
}
