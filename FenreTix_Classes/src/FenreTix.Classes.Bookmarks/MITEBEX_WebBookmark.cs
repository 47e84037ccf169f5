using System;
using System.Xml;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Bookmarks
{
    /// <summary>
    /// A link the editors keep at hand: its title, URL and icon.
    /// </summary>
    [Serializable]
    public class MITEBEX_WebBookmark : MITEBEX_XmlSerializableDeserializable
    {
        private const string _titleTagName = "title";
        private const string _urlTagName = "url";
        private const string _iconUrlTagName = "iconUrl";

        public string Title { get; set; }
        public string Url { get; set; }
        public string IconUrl { get; set; }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Title, _titleTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Url, _urlTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, IconUrl, _iconUrlTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            Title = SerializationProcessor.FromParentXmlNode_String(nodo, _titleTagName, string.Empty);
            Url = SerializationProcessor.FromParentXmlNode_String(nodo, _urlTagName, string.Empty);
            IconUrl = SerializationProcessor.FromParentXmlNode_String(nodo, _iconUrlTagName, string.Empty);
        }
    }
}
