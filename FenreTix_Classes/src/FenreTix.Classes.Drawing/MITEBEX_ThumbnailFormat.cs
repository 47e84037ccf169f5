/*
 * Describes one thumbnail to produce: the prefix of its file name, the image format by extension
 * and the box to fit it in. It writes and reads these four values as child XML elements through
 * the base serialization helpers.
 */
using System;
using System.Xml;

using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Drawing
{
    /// <summary>
    /// A thumbnail size: the name put in front of the thumbnail files, the image format (by its
    /// file extension) and the box the image is fitted in.
    /// </summary>
    [Serializable]
    public class MITEBEX_ThumbnailFormat : MITEBEX_XmlSerializableDeserializable
    {
        /// <summary>
        /// These defaults are the same values the reading side passes as its last argument. A new
        /// instance and one read from XML that lacks nameFormat or fileFormatExtension therefore
        /// agree.
        /// </summary>
        public MITEBEX_ThumbnailFormat()
        {
            NameFormat = "thumb";
            FileFormatExtension = "png";
        }

        public string NameFormat { get; set; }
        public string FileFormatExtension { get; set; }
        /// <summary>
        /// Width and Height start at zero. Nothing here checks them, and zero or negative values
        /// are kept as given.
        /// </summary>
        public int Width { get; set; }
        public int Height { get; set; }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, NameFormat, "nameFormat");
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, FileFormatExtension, "fileFormatExtension");
            SerializationProcessor.SerializeIntoXmlNode_Int32(parentNode, Width, "width");
            SerializationProcessor.SerializeIntoXmlNode_Int32(parentNode, Height, "height");
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            NameFormat = SerializationProcessor.FromParentXmlNode_String(nodo, "nameFormat", "thumb");
            FileFormatExtension = SerializationProcessor.FromParentXmlNode_String(nodo, "fileFormatExtension", "png");
            Width = SerializationProcessor.FromParentXmlNode_Int32(nodo, "width", 0);
            Height = SerializationProcessor.FromParentXmlNode_Int32(nodo, "height", 0);
        }
    }
}
