using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// Base of every object that serializes itself to XML: derived classes write their members in
    /// <see cref="SerializeIntoXmlNode"/> and read them back in <see cref="FromXmlNode"/>, both
    /// through the shared <see cref="MITEBEX_XmlSerializationProcessor"/>. Binary/remoting
    /// serialization carries the same XML.
    /// </summary>
    [Serializable]
    public abstract class MITEBEX_XmlSerializableDeserializable : MITEBEX_IXmlSerializableDeserializable, ISerializable
    {
        private const string _serializationInfoXmlName = "xml";

        protected MITEBEX_XmlSerializableDeserializable()
        {
        }

        /// <summary>
        /// Deserialization constructor: the object reads itself back from the XML that
        /// <see cref="GetObjectData"/> stored.
        /// </summary>
        protected MITEBEX_XmlSerializableDeserializable(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            FromXmlString(info.GetString(_serializationInfoXmlName));
        }

        /// <summary>The processor that writes the members.</summary>
        public MITEBEX_XmlSerializationProcessor SerializationProcessor
        {
            get { return MITEBEX_XmlSerializationProcessor.Default; }
        }

        /// <summary>The processor that reads the members back.</summary>
        public MITEBEX_XmlSerializationProcessor DeserializationProcessor
        {
            get { return MITEBEX_XmlSerializationProcessor.Default; }
        }

        /// <summary>Writes the members of this object as children of <paramref name="parentNode"/>.</summary>
        public virtual void SerializeIntoXmlNode(XmlNode parentNode)
        {
        }

        /// <summary>Reads the members of this object from the children of <paramref name="nodo"/>.</summary>
        public virtual void FromXmlNode(XmlNode nodo)
        {
        }

        /// <summary>The name of the root element that <see cref="ToXmlDom"/> writes.</summary>
        protected virtual string XmlRootElementName
        {
            get { return XmlNodeTagName; }
        }

        /// <summary>The name of the element the object is written under.</summary>
        public virtual string XmlNodeTagName
        {
            get { return GetType().Name; }
        }

        public XmlDocument ToXmlDom()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(XmlRootElementName);
            doc.AppendChild(root);
            SerializeIntoXmlNode(root);
            return doc;
        }

        public XmlNode ToXmlNode()
        {
            return ToXmlDom().DocumentElement;
        }

        public void FromXmlDom(XmlDocument dom)
        {
            if (dom == null)
                throw new ArgumentNullException("dom");
            FromXmlNode(dom.DocumentElement);
        }

        public void FromXmlString(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            FromXmlDom(doc);
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(_serializationInfoXmlName, ToXmlDom().OuterXml);
        }
    }
}
