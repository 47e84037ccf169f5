/*
 * Sets up the generic XML list base for string codes: every XML node yields a blank
 * MITEBEX_StringCode, items sit in elements named "code", and the list reports that duplicates and
 * nulls are not allowed and that reflection validity checks are off.
 */
using System;
using System.Xml;

using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Codes
{
    /// <summary>
    /// A list of string codes, compared by value, that serializes itself to XML.
    /// </summary>
    [Serializable]
    public class MITEBEX_StringCodesList : MITEBEX_XmlSerializableDeserializableList<MITEBEX_StringCode>
    {
        protected override MITEBEX_StringCode GetNewItemInstance(XmlNode n)
        {
            // The node argument is not read, so every node gives a blank code of the same type.
            return new MITEBEX_StringCode();
        }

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
            return "code";
        }
    }
}
