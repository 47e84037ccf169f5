/*
 * Declares the writing side of member-by-member XML serialization. Each method appends one child
 * element named tagName, holding the value, to the parent node. The mode chooses extra attributes,
 * or whether a null value is written at all. The typed variants only fix the parameter type; in
 * the processor shown here they all forward to the object overload.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// Writes members of an object into child elements of a parent node.
    /// </summary>
    public interface MITEBEX_IXmlSerializer
    {
        /// <summary>
        /// The general entry point. The value's kind decides how the element is filled: a
        /// self-serializing object, an XML node, a string sequence or a plain value.
        /// </summary>
        void SerializeIntoXmlNode(XmlNode parentNode, object value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None);
        void SerializeIntoXmlNode_String(XmlNode parentNode, string value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None);
        void SerializeIntoXmlNode_Bool(XmlNode parentNode, bool value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None);
        void SerializeIntoXmlNode_Int32(XmlNode parentNode, int value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None);
        void SerializeIntoXmlNode_Double(XmlNode parentNode, double value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None);
        void SerializeIntoXmlNode_DateTime(XmlNode parentNode, DateTime value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None);
        void SerializeIntoXmlNode_Version(XmlNode parentNode, Version value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None);
        void SerializeIntoXmlNode_StringList(XmlNode parentNode, IEnumerable<string> value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None);
        void SerializeIntoXmlNode_IXmlSerializable(XmlNode parentNode, MITEBEX_IXmlSerializable value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None);
        /// <summary>
        /// Copies the root of the given document, or the given node itself, into the new element.
        /// </summary>
        void SerializeIntoXmlNode_EmbeddedXmlDocumentRoot(XmlNode parentNode, XmlNode document, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None);
    }
}
