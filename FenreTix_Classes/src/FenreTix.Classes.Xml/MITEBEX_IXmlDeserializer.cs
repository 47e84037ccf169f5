/*
 * Declares the reading side of member-by-member XML serialization. Each method looks for a child
 * element by tag name under a parent node and returns its value. When the element is missing, it
 * returns the given default, or the current value. The typed variants cover common value types,
 * string lists and objects that read themselves.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// Reads members of an object back from child elements of a parent node.
    /// </summary>
    public interface MITEBEX_IXmlDeserializer
    {
        /// <summary>
        /// The current value is also the fallback, so a missing element leaves the member as it
        /// was.
        /// </summary>
        T FromParentXmlNode<T>(XmlNode parentNode, T currentValue, string tagName);
        T FromParentXmlNode<T>(XmlNode parentNode, T currentValue, string tagName, T defaultValue);
        string FromParentXmlNode_String(XmlNode parentNode, string tagName, string defaultValue);
        bool FromParentXmlNode_Bool(XmlNode parentNode, string tagName, bool defaultValue);
        int FromParentXmlNode_Int32(XmlNode parentNode, string tagName, int defaultValue);
        double FromParentXmlNode_Double(XmlNode parentNode, string tagName, double defaultValue);
        DateTime FromParentXmlNode_DateTime(XmlNode parentNode, string tagName, DateTime defaultValue);
        Version FromParentXmlNode_Version(XmlNode parentNode, string tagName, Version defaultValue);
        List<string> FromParentXmlNode_StringList(XmlNode parentNode, string tagName, List<string> defaultValue);
        T FromParentXmlNode_IXmlDeserializable<T>(XmlNode parentNode, string tagName, T defaultValue);
    }
}
