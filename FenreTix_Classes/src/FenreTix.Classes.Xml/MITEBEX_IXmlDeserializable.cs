using System.Xml;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// An object that reads itself back from an XML node.
    /// </summary>
    public interface MITEBEX_IXmlDeserializable
    {
        void FromXmlNode(XmlNode nodo);
        void FromXmlString(string xml);
        void FromXmlDom(XmlDocument dom);
    }
}
