/*
 * Keeps strings as an XML-serializable list: each item is written under a "string" element and
 * read back from that element's text.
 */
using System;
using System.Xml;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// A list of strings that serializes itself to XML, one "string" element each.
    /// </summary>
    [Serializable]
    public class MITEBEX_XmlSerializableStringList : MITEBEX_XmlSerializableDeserializableList<string>
    {
        protected override string GetNewItemInstance(XmlNode n)
        {
            return n.InnerText;
        }

        /// <summary>
        /// These overrides tell the base list to refuse duplicate and null strings and to skip
        /// reflection-based item checks.
        /// </summary>
        public override bool AllowDuplicatedItems()
        {
            return false;
        }

        public override bool AllowNullItems()
        {
            return false;
        }

        public override bool CheckItemsValidityByReflectionInspection()
        {
            return false;
        }

        public override string GetInnerElementTagName()
        {
            return "string";
        }
    }
}
