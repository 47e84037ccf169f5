using System.Xml;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// An object that writes itself into an XML node.
    /// </summary>
    public interface MITEBEX_IXmlSerializable
    {
        void SerializeIntoXmlNode(XmlNode parentNode);
        XmlNode ToXmlNode();
        XmlDocument ToXmlDom();
    }
}
