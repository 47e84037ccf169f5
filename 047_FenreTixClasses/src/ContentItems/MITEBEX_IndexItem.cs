#region Usings

using System.Runtime.Serialization;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Xml;

#endregion

namespace FenreTix.Classes.ContentItems
{
    /// <summary>
    /// Represents an index item providing from multiple sources content a unique index item.
    /// </summary>
    public class MITEBEX_IndexItem : MITEBEX_XmlSerializableDeserializable
    {
        #region Attributes

        /// <summary>
        /// Tag name in the XML serialization.
        /// </summary>
        private const string _wordTagName = "word";

        /// <summary>
        /// Tag name in the XML serialization.
        /// </summary>
        private const string _sourceCodesTagName = "sourceCodes";

        #endregion Attributes

        #region .ctors

        /// <summary>
        /// Constructor
        /// </summary>
        public MITEBEX_IndexItem()
        {
            // SourceCodes has a private setter, so callers fill this list instead of replacing it.
            // Items made with this constructor never start with a null list.
            SourceCodes = new MITEBEX_StringCodesList();
            // A new item has a null Word until it is set. An item loaded from XML with no word tag
            // gets an empty string instead.
            Word = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MITEBEX_IndexItem"/> class.
        /// </summary>
        /// <param name="info">The data that is needed to serialize or deserialize object.</param>
        /// <param name="context">Describes the source and destination of a given serialized stream, and provides an additional caller-defined context.</param>
        public MITEBEX_IndexItem(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion .ctors

        #region Properties

        /// <summary>
        /// Indexed word.
        /// </summary>
        public string Word { get; set; }

        /// <summary>
        /// Codes of all sources citing the word.
        /// </summary>
        public MITEBEX_StringCodesList SourceCodes { get; private set; }

        #endregion Properties

        #region Methods

        #region MITEBEX_XmlSerializableDeserializable

        /// <summary>
        /// Serializes this object in the specified <see cref="XmlNode"/>.
        /// </summary>
        /// <param name="parentNode">Parent node of this object.</param>
        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            // FromXmlNode reads back the same tag names, so renaming either constant stops XML
            // saved earlier from loading.
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Word, _wordTagName, MITEBEX_TypeSerializationMode.SingleNode);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, SourceCodes, _sourceCodesTagName, MITEBEX_TypeSerializationMode.SingleNode);
        }

        /// <summary>
        /// Initializes this object properties with the XML node passed in parameter.
        /// </summary>
        /// <param name="nodo">Node to convert into object.</param>
        public override void FromXmlNode(XmlNode nodo)
        {
            Word = SerializationProcessor.FromParentXmlNode_String(nodo, _wordTagName, string.Empty);
            // The current list is passed in, and the result replaces it, which the private setter
            // allows only from inside this class.
            SourceCodes = SerializationProcessor.FromParentXmlNode(nodo, SourceCodes, _sourceCodesTagName);
        }

        #endregion MITEBEX_XmlSerializableDeserializable

        #endregion Methods
    }
}
