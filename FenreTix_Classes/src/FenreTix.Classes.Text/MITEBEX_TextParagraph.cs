/*
 * Holds one paragraph's title, body and extended properties and writes them to and reads them from
 * XML child elements named by the three tag constants. Title and Body go through their setters
 * everywhere they change (the two-argument constructor, substitution, XML reading), so each new
 * value passes through MITEBEX_Utils.SafeCastToString. Substitution rewrites the title, then the
 * body, then hands the same rules to the extended properties.
 */
using System;
using System.Xml;

using FenreTix.Classes.MetaData;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Text
{
    /// <summary>
    /// A paragraph of a text: a title, an (HTML) body and extended properties, serialized to XML.
    /// </summary>
    [Serializable]
    public class MITEBEX_TextParagraph : MITEBEX_XmlSerializableDeserializable, MITEBEX_ITextParagraph
    {
        private const string _titleTagName = "title";
        private const string _bodyTagName = "body";
        private const string _extendedPropertiesTagName = "extendedProperties";

        /// <summary>
        /// Both texts start empty, so a paragraph made with the parameterless constructor has an
        /// empty title and body before anything is assigned.
        /// </summary>
        private string _title = string.Empty;
        private string _body = string.Empty;
        private MITEBEX_XmlSerializablePropertyBag _extendedProperties = new MITEBEX_XmlSerializablePropertyBag();

        public MITEBEX_TextParagraph()
        {
        }

        public MITEBEX_TextParagraph(string title, string body)
        {
            Title = title;
            Body = body;
        }

        public string Title
        {
            get { return _title; }
            set { _title = MITEBEX_Utils.SafeCastToString(value); }
        }

        public string Body
        {
            get { return _body; }
            set { _body = MITEBEX_Utils.SafeCastToString(value); }
        }

        public MITEBEX_XmlSerializablePropertyBag ExtendedProperties
        {
            get { return _extendedProperties; }
        }

        public void ApplySubstitutionRules(MITEBEX_ISubstitutionRulesList rules)
        {
            // A null list is refused with error code 1620 before any text is touched.
            if (rules == null)
                throw new MITEBEX_ArgumentNullException(1620L, "rules", "Cannot apply substitutions for a null rules list");
            Title = rules.Apply(Title);
            Body = rules.Apply(Body);
            _extendedProperties.ApplySubstitutionRules(rules);
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _title, _titleTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _body, _bodyTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _extendedProperties, _extendedPropertiesTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            // string.Empty is given as the default for a missing title or body element.
            Title = SerializationProcessor.FromParentXmlNode_String(nodo, _titleTagName, string.Empty);
            Body = SerializationProcessor.FromParentXmlNode_String(nodo, _bodyTagName, string.Empty);
            // The bag is replaced by the one read from the node, with a fresh empty bag given as
            // the default.
            _extendedProperties = SerializationProcessor.FromParentXmlNode(nodo, _extendedProperties, _extendedPropertiesTagName, new MITEBEX_XmlSerializablePropertyBag());
        }

        public override string ToString()
        {
            // For title "Intro" and body "<p>Hi</p>" this gives "Intro: <p>Hi</p>".
            return _title + ": " + _body;
        }
    }
}
