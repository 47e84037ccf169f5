using System.Xml;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// Small helpers on XML documents and nodes.
    /// </summary>
    public static class MITEBEX_UtilsXml
    {
        /// <summary>
        /// A document loaded from the given XML text (no resolver, so no external DTD or entity
        /// is fetched).
        /// </summary>
        public static XmlDocument GetDOMFromString(string xml)
        {
            XmlDocument result = new XmlDocument();
            result.XmlResolver = null;
            result.LoadXml(xml);
            return result;
        }

        /// <summary>
        /// The value made safe for an XPath literal between single quotes: XPath 1.0 literals have
        /// no escape, so the single quotes are left out.
        /// </summary>
        public static string EscapeStringForXPathValue(string value)
        {
            if (value == null)
                return string.Empty;
            return value.Replace("'", string.Empty);
        }

        /// <summary>
        /// The value of the named attribute of the node, or <paramref name="defaultValue"/> when the
        /// node is null or has no such attribute.
        /// </summary>
        public static string SafeAttributeGet(XmlNode node, string attributeName, string defaultValue)
        {
            if (node == null || node.Attributes == null)
                return defaultValue;
            XmlAttribute attribute = node.Attributes[attributeName];
            return attribute != null ? attribute.Value : defaultValue;
        }

        /// <summary>
        /// Removes the named attributes from the node and, with <paramref name="recursive"/>, from
        /// all its descendants; missing attributes and a null node are skipped.
        /// </summary>
        public static void SafeRemoveAttributes(XmlNode node, string[] attributeNames, bool recursive)
        {
            if (node == null || attributeNames == null)
                return;
            if (node.Attributes != null)
            {
                foreach (string name in attributeNames)
                {
                    XmlAttribute attribute = node.Attributes[name];
                    if (attribute != null)
                        node.Attributes.Remove(attribute);
                }
            }
            if (recursive)
            {
                foreach (XmlNode child in node.ChildNodes)
                    SafeRemoveAttributes(child, attributeNames, true);
            }
        }

        /// <summary>
        /// Replaces the content of every node that the XPath selects with its plain text, so any
        /// markup inside it is dropped.
        /// </summary>
        public static void FlattenNodes(XmlDocument document, string xpath)
        {
            if (document == null)
                return;
            foreach (XmlNode node in document.SelectNodes(xpath))
                node.InnerText = node.InnerText;
        }
    }
}
