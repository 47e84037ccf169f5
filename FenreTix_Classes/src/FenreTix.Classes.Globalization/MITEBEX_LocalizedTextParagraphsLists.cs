using System;
using System.Collections.Generic;
using System.Xml;

using FenreTix.Classes.Text;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Globalization
{
    /// <summary>
    /// The paragraphs of one text in several cultures, by culture name; a culture without
    /// paragraphs reads as null.
    /// </summary>
    [Serializable]
    public class MITEBEX_LocalizedTextParagraphsLists : MITEBEX_XmlSerializablePropertyBag<MITEBEX_TextParagraphList>
    {
        public MITEBEX_LocalizedTextParagraphsLists()
            : base(true, null)
        {
        }

        /// <summary>The lists read from an element written by ToXmlNode; a null element gives no lists.</summary>
        public MITEBEX_LocalizedTextParagraphsLists(XmlNode node)
            : this()
        {
            if (node != null)
                FromXmlNode(node);
        }

        public override string GetInnerElementTagName()
        {
            return "textParagraphs";
        }

        protected override KeyValuePair<string, MITEBEX_TextParagraphList> GetNewKVPInstance()
        {
            return new KeyValuePair<string, MITEBEX_TextParagraphList>(null, new MITEBEX_TextParagraphList());
        }
    }
}
