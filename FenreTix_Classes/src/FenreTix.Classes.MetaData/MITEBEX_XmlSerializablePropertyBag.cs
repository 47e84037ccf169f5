using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;

namespace FenreTix.Classes.MetaData
{
    /// <summary>
    /// A bag of named string properties (the extended properties of contacts, products, content
    /// items ...) that serializes itself to XML; a missing property reads as the default value.
    /// Application settings (the shell's DynamicSettings) store it through the XmlSerializer as an
    /// element named after its full type name.
    /// </summary>
    [Serializable]
    public class MITEBEX_XmlSerializablePropertyBag : Xml.MITEBEX_XmlSerializablePropertyBag<string>, Xml.MITEBEX_IXmlSerializablePropertyBag, System.Xml.Serialization.IXmlSerializable
    {
        public MITEBEX_XmlSerializablePropertyBag()
            : base(true, null)
        {
        }

        public MITEBEX_XmlSerializablePropertyBag(bool safeMode, string defaultValue)
            : base(safeMode, defaultValue)
        {
        }

        /// <summary>Rewrites every property value with the rules.</summary>
        public void ApplySubstitutionRules(Text.MITEBEX_ISubstitutionRulesList rules)
        {
            if (rules == null)
                throw new Utils.MITEBEX_ArgumentNullException(1624L, "rules", "Cannot apply substitutions for a null rules list");
            foreach (string key in new List<string>(Keys))
                this[key] = rules.Apply(this[key]);
        }

        /// <summary>Adds (or overwrites) every property of <paramref name="bag"/>.</summary>
        public void Add(Xml.MITEBEX_IXmlSerializablePropertyBag bag)
        {
            if (bag == null)
                throw new Utils.MITEBEX_ArgumentNullException(1625L, "bag", "Cannot add the properties of a null bag");
            foreach (string key in new List<string>(bag.Keys))
                this[key] = bag[key];
        }

        protected override KeyValuePair<string, string> GetNewKVPInstance()
        {
            return new KeyValuePair<string, string>();
        }

        XmlSchema System.Xml.Serialization.IXmlSerializable.GetSchema()
        {
            return null;
        }

        void System.Xml.Serialization.IXmlSerializable.ReadXml(XmlReader reader)
        {
            reader.MoveToContent();
            XmlNode outer = new XmlDocument().ReadNode(reader);
            XmlElement inner = null;
            foreach (XmlNode n in outer.ChildNodes)
                if (n is XmlElement) { inner = (XmlElement)n; break; }
            if (inner != null)
                FromXmlNode(inner);
            else
                Clear();
        }

        void System.Xml.Serialization.IXmlSerializable.WriteXml(XmlWriter writer)
        {
            XmlDocument dom = new XmlDocument();
            XmlElement e = dom.CreateElement(GetType().FullName);
            dom.AppendChild(e);
            SerializeIntoXmlNode(e);
            e.WriteTo(writer);
        }
    }
}
