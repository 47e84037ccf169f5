using System;
using System.Xml;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// Key material as stored with the product orders (Base64 text); the framework stores and
    /// hands it out, it does not make keys.
    /// </summary>
    [Serializable]
    public class MITEBEX_CryptoKey : MITEBEX_XmlSerializableDeserializable
    {
        private const string _valueTagName = "value";

        public MITEBEX_CryptoKey()
        {
        }

        public MITEBEX_CryptoKey(string value)
        {
            Value = value;
        }

        /// <summary>The key, as Base64 text.</summary>
        public string Value { get; set; }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Value, _valueTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            Value = SerializationProcessor.FromParentXmlNode_String(nodo, _valueTagName, string.Empty);
        }

        public override string ToString()
        {
            return Value;
        }
    }
}
