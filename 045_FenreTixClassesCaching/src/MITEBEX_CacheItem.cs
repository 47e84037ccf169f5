#region Using Directives

using System;
using System.Linq;
using System.Xml;
using System.Runtime.Serialization;

using FenreTix.Classes.Xml;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Utils;
#endregion

namespace FenreTix.Classes.Caching
{
    /// <summary>
    /// The caching generic tuple that maintain the code, the name and description
    /// </summary>
    [Serializable]
    public sealed class MITEBEX_CacheItem : MITEBEX_XmlSerializableDeserializable, 
        MITEBEX_IHasName, MITEBEX_IHasDescription, MITEBEX_IHasCode<MITEBEX_StringCode>
    {
        #region Private members
        /// <summary>
        /// These tag names are written by SerializeIntoXmlNode and looked up again by FromXmlNode,
        /// so renaming one stops existing XML from being read back.
        /// </summary>
        private const string _codeTagName = "code";
        private const string _nameTagName = "name";
        private const string _descriptionTagName = "description";
        #endregion

        #region Implementation of the MITEBEX_IHasCode<MITEBEX_StringCode> interface
        /// <summary>
        /// Code of the cache item
        /// </summary>
        public MITEBEX_StringCode Code { get; set; }
        #endregion

        #region Implementation of the MITEBEX_IHasName interface
        /// <summary>
        /// Returns the name of the cache item
        /// </summary>
        public string Name { get; set; }
        #endregion

        #region Implementation of the MITEBEX_IHasDescription interface
        /// <summary>
        /// Returns the description of the cache item
        /// </summary>
        public string Description { get; set; }
        #endregion

        #region Constructors/Destructors
        /// <summary>
        /// Default object constructor, initializes an empty code
        /// </summary>
        public MITEBEX_CacheItem()
        {
            // Starting with an empty code rather than null gives FromXmlNode a non-null current
            // Code to hand over when it reads the code element.
            Code = new MITEBEX_StringCode();
        }

        /// <summary>
        /// Initialize the code of the cache item
        /// </summary>
        /// <param name="code">Code of the cache item</param>
        public MITEBEX_CacheItem(MITEBEX_StringCode code)
        {
            // Rejecting null here means an item built from a code always starts with a usable one.
            if (code == null)
            {
                throw new MITEBEX_ArgumentNullException(1394L,
                    "Unable to initialize a cache item using a null code");
            }
            Code = code;
        }

        /// <summary>
        /// Object constructor using serialization parameters
        /// </summary>
        /// <param name="info">Parameter to initialize the serizalization object</param>
        /// <param name="context">Context for serialization object initialization</param>
        public MITEBEX_CacheItem(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region MITEBEX_XmlSerializable
        /// <summary>
        /// Serialize the cache item object to the XML format
        /// </summary>
        /// <param name="parentNode">The XML node that will contain this serialization data</param>
        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            // Call base
            base.SerializeIntoXmlNode(parentNode);

            // The code is written with the Double serialization mode, while name and description
            // go through the plain string path.
            SerializationProcessor.SerializeIntoXmlNode(
                parentNode, Code, _codeTagName, MITEBEX_TypeSerializationMode.Double);

            SerializationProcessor.SerializeIntoXmlNode_String(
                parentNode, Name, _nameTagName);

            SerializationProcessor.SerializeIntoXmlNode_String(
                parentNode, Description, _descriptionTagName);
        }

        /// <summary>
        /// Deserializes the cache item object from XML format
        /// </summary>
        /// <param name="nodo">The XML node to parse</param>
        public override void FromXmlNode(XmlNode nodo)
        {
            // The existing Code is passed in with the tag name, so the value already held takes
            // part in the read.
            Code = SerializationProcessor.FromParentXmlNode<MITEBEX_StringCode>(nodo, Code, _codeTagName);

            // A missing name element reads back as an empty string rather than null.
            Name = SerializationProcessor.FromParentXmlNode_String(
                nodo, _nameTagName, string.Empty);

            // A missing description likewise becomes an empty string.
            Description = SerializationProcessor.FromParentXmlNode_String(
                nodo, _descriptionTagName, string.Empty);
        }
        #endregion
    }
}
