/*
 * Describes a file sent with an item: its names, a short description and its bytes.
 * GetNewFileDescriptor fills one from a path on disk. SerializeIntoXmlNode writes four child
 * elements with the bytes as base64, FromXmlNode decodes them back, and ToXmlDomNoValue gives the
 * same XML without the bytes.
 */
using System;
using System.IO;
using System.Xml;

using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.IO
{
    /// <summary>
    /// A file sent with an item (an image, a PDF ...): its name, short name and description, and its
    /// content, serialized to XML (the content in base64).
    /// </summary>
    [Serializable]
    public class MITEBEX_FileDescriptor : MITEBEX_XmlSerializableDeserializable
    {
        private const string _nameTagName = "name";
        private const string _shortNameTagName = "shortName";
        private const string _shortDescriptionTagName = "shortDescription";
        private const string _valueTagName = "value";

        /// <summary>
        /// Used only to report files that GetNewFileDescriptor cannot read.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(MITEBEX_FileDescriptor));

        public string Name { get; set; }

        public string ShortName { get; set; }

        public string ShortDescription { get; set; }

        /// <summary>The content of the file.</summary>
        public byte[] Value { get; set; }

        /// <summary>
        /// False both for null content and for a zero-length array.
        /// </summary>
        public bool HasValue
        {
            get { return Value != null && Value.Length > 0; }
        }

        /// <summary>The extension of the name, with its dot (".jpg").</summary>
        public string Extension
        {
            // The name "photo.jpg" gives ".jpg"; a name without a dot gives an empty string.
            get { return Path.GetExtension(MITEBEX_Utils.SafeCastToString(Name)); }
        }

        /// <summary>
        /// The descriptor of the file at <paramref name="filePath"/> with its content; null when
        /// the file cannot be read.
        /// </summary>
        public static MITEBEX_FileDescriptor GetNewFileDescriptor(string filePath)
        {
            // A blank path or a missing file returns null without logging. Any exception while
            // reading, such as denied access, is logged as a warning and also returns null, so
            // callers must check for null.
            try
            {
                if (!MITEBEX_Utils.HasReadableContent(filePath) || !File.Exists(filePath))
                    return null;
                MITEBEX_FileDescriptor fd = new MITEBEX_FileDescriptor();
                // For "C:\docs\photo.jpg", the name is "photo.jpg" and the short name is "photo";
                // the short description starts empty.
                fd.Name = Path.GetFileName(filePath);
                fd.ShortName = Path.GetFileNameWithoutExtension(filePath);
                fd.ShortDescription = string.Empty;
                // The whole file is read into memory in one call.
                fd.Value = File.ReadAllBytes(filePath);
                return fd;
            }
            catch (Exception ex)
            {
                _log.Warn("Cannot read the file '" + filePath + "'", ex);
                return null;
            }
        }

        /// <summary>The XML of the descriptor without the content.</summary>
        public XmlDocument ToXmlDomNoValue()
        {
            // Builds the full XML, base64 content included, then removes the "value" children of
            // the root element.
            XmlDocument dom = ToXmlDom();
            foreach (XmlNode n in dom.DocumentElement.SelectNodes(_valueTagName))
                dom.DocumentElement.RemoveChild(n);
            return dom;
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Name, _nameTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, ShortName, _shortNameTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, ShortDescription, _shortDescriptionTagName);
            // Null content is passed as a null string with the Nullify mode, while an empty array
            // becomes an empty base64 string. The bytes 1, 2, 3 are written as "AQID".
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Value == null ? null : Convert.ToBase64String(Value), _valueTagName, MITEBEX_TypeSerializationMode.Nullify);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            Name = SerializationProcessor.FromParentXmlNode_String(nodo, _nameTagName, string.Empty);
            ShortName = SerializationProcessor.FromParentXmlNode_String(nodo, _shortNameTagName, string.Empty);
            ShortDescription = SerializationProcessor.FromParentXmlNode_String(nodo, _shortDescriptionTagName, string.Empty);
            // Null is passed as the default, and a null string leaves Value null. Text that is not
            // valid base64 makes Convert.FromBase64String throw FormatException.
            string value = SerializationProcessor.FromParentXmlNode_String(nodo, _valueTagName, null);
            Value = value == null ? null : Convert.FromBase64String(value);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
