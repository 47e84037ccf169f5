using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Globalization
{
    /// <summary>
    /// One text in several cultures, by culture name ("it-IT", "en-US", ...). A culture without a
    /// text reads as null; as a string the text is the one of the current UI culture, else of the
    /// default culture, else the default value, else the first text held.
    /// </summary>
    [Serializable]
    public class MITEBEX_LocalizedStrings : MITEBEX_XmlSerializablePropertyBag<string>
    {
        private const string _defaultValueAttributeName = "defaultValue";

        public MITEBEX_LocalizedStrings()
            : base(true, null)
        {
        }

        /// <summary>A text in one culture.</summary>
        public MITEBEX_LocalizedStrings(string cultureName, string value)
            : this()
        {
            this[cultureName] = value;
        }

        /// <summary>
        /// The texts read from an element written by <see cref="MITEBEX_XmlSerializableDeserializable.ToXmlNode"/>;
        /// a null element gives no texts when <paramref name="acceptNullNode"/> is true.
        /// </summary>
        public MITEBEX_LocalizedStrings(XmlNode node, bool acceptNullNode)
            : this()
        {
            if (node == null)
            {
                if (!acceptNullNode)
                    throw new MITEBEX_ArgumentNullException(1601L, "node", "Cannot read localized strings from a null node");
                return;
            }
            FromXmlNode(node);
        }

        /// <summary>The text used when no culture matches.</summary>
        public string DefaultValue { get; set; }

        public override string GetInnerElementTagName()
        {
            return "string";
        }

        protected override KeyValuePair<string, string> GetNewKVPInstance()
        {
            return new KeyValuePair<string, string>();
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            XmlElement e = parentNode as XmlElement;
            if (e != null && DefaultValue != null)
                e.SetAttribute(_defaultValueAttributeName, DefaultValue);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            XmlElement e = nodo as XmlElement;
            DefaultValue = e != null && e.HasAttribute(_defaultValueAttributeName) ? e.GetAttribute(_defaultValueAttributeName) : null;
        }

        public override string ToString()
        {
            string s = this[CultureInfo.CurrentUICulture.Name];
            if (s == null)
                s = this[MITEBEX_Utils.DEFAULT_CULTURE_NAME];
            if (s == null)
                s = DefaultValue;
            if (s == null)
                foreach (string v in Values)
                    return v;
            return s ?? string.Empty;
        }
    }
}
