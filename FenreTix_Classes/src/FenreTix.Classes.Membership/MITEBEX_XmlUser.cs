/*
 * Holds one membership user's account data and maps it to and from child elements of an XML node
 * under the "user" tag. SerializeIntoXmlNode and FromXmlNode both call the base class first, then
 * write or read the six properties under the tag-name constants. Both methods must use the same
 * names, or stored data will not load back.
 */
using System;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Membership
{
    /// <summary>
    /// A user of the XML membership provider: name, e-mail, password hash, approval and the code
    /// of the contact the user is bound to.
    /// </summary>
    [Serializable]
    public class MITEBEX_XmlUser : MITEBEX_XmlSerializableDeserializable
    {
        /// <summary>
        /// These are the element names of the stored fields. Renaming one stops existing XML from
        /// matching that field.
        /// </summary>
        private const string _userNameTagName = "userName";
        private const string _emailTagName = "email";
        private const string _passwordHashTagName = "passwordHash";
        private const string _isApprovedTagName = "isApproved";
        private const string _creationDateTagName = "creationDate";
        private const string _contactCodeTagName = "contactCode";

        public string UserName { get; set; }
        public string Email { get; set; }
        /// <summary>The SHA-256 hash (Base64) of the password.</summary>
        public string PasswordHash { get; set; }
        public bool IsApproved { get; set; }
        public DateTime CreationDate { get; set; }
        /// <summary>The code of the contact bound to the user (null when unbound).</summary>
        public MITEBEX_ICode ContactCode { get; set; }

        public override string XmlNodeTagName
        {
            get { return "user"; }
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, UserName, _userNameTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Email, _emailTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, PasswordHash, _passwordHashTagName);
            SerializationProcessor.SerializeIntoXmlNode_Bool(parentNode, IsApproved, _isApprovedTagName);
            SerializationProcessor.SerializeIntoXmlNode_DateTime(parentNode, CreationDate, _creationDateTagName);
            // The element holds only the code's Value text, so a null ContactCode is written as an
            // empty string.
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, ContactCode != null ? ContactCode.Value : string.Empty, _contactCodeTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            UserName = SerializationProcessor.FromParentXmlNode_String(nodo, _userNameTagName, string.Empty);
            Email = SerializationProcessor.FromParentXmlNode_String(nodo, _emailTagName, string.Empty);
            PasswordHash = SerializationProcessor.FromParentXmlNode_String(nodo, _passwordHashTagName, string.Empty);
            // The default passed here is true, unlike the empty-string and MinValue defaults used
            // for the other fields.
            IsApproved = SerializationProcessor.FromParentXmlNode_Bool(nodo, _isApprovedTagName, true);
            CreationDate = SerializationProcessor.FromParentXmlNode_DateTime(nodo, _creationDateTagName, DateTime.MinValue);
            string contactCode = SerializationProcessor.FromParentXmlNode_String(nodo, _contactCodeTagName, string.Empty);
            // Empty text maps back to null, so an unbound user round-trips as null. A code whose
            // Value is empty is also read back as null, not as an empty code.
            ContactCode = string.IsNullOrEmpty(contactCode) ? null : new MITEBEX_StringCode(contactCode);
        }
    }
}
