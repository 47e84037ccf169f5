using System.Runtime.Serialization;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Class that describes an extended information.
    /// </summary>
    public class MITEBEX_ProductExtendedInfo :
        MITEBEX_XmlSerializableDeserializable,
        MITEBEX_IHasValueGetSet<string>,
        MITEBEX_IHasName<MITEBEX_LocalizedStrings>,
        MITEBEX_IHasViewPriority
    {
        #region Constant and Static members
        /// <summary>
        /// These tag names are used both to write and to read, so renaming one makes existing XML
        /// load with that member at its default.
        /// </summary>
        private const string _codeTagName = "code";
        private const string _valueTagName = "value";
        private const string _nameTagName = "name";
        private const string _definitionTagName = "def";
        private const string _viewPriorityTagName = "viewPriority";
        #endregion

        #region Members
        private MITEBEX_ICode _code = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Deserialization constructor: unlike the default constructor it does not call Reset, so
        /// _code may still be null afterwards.
        /// </summary>
        private MITEBEX_ProductExtendedInfo(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public MITEBEX_ProductExtendedInfo()
        {
            Reset();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Order when returned to the client. The lower the higher the priority.
        /// </summary>
        public int ViewPriority { get; set; }

        /// <summary>
        /// Resets to default all the member of this class.
        /// </summary>
        public void Reset()
        {
            Name = new MITEBEX_LocalizedStrings();
            // Going through CodeString leaves _code as a non-null MITEBEX_StringCode, so Code
            // never returns null after construction.
            CodeString = string.Empty;
            
            Value = string.Empty;
            // Definition is the only member reset to null; Name gets an empty instance instead.
            Definition = null;
            ViewPriority = 0;
        }


        /// <summary>
        /// Serialize this instance into an XmlNode.
        /// If the xml serializer (true by default) is in "check for nullity" mode, null object won't be serialized.
        /// </summary>
        /// <param name="parentNode">Parent node.</param>
        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            // Base content is written first, then each member under its own tag.
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Name, _nameTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Code, _codeTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Value, _valueTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Definition, _definitionTagName);
            SerializationProcessor.SerializeIntoXmlNode_Int32(parentNode, ViewPriority, _viewPriorityTagName);

        }


        /// <summary>
        /// Initializes from an xml node.
        /// </summary>
        /// <param name="nodo">Origin xml node.</param>
        public override void FromXmlNode(XmlNode nodo)
        {

            if (nodo == null)
            {
                throw new MITEBEX_ArgumentNullException(633445353L, "nodo", "Unable to deserialize because the given xml node is null");
            }
            Name = DeserializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_LocalizedStrings>(nodo, _nameTagName, new MITEBEX_LocalizedStrings());
            // The code is always read back as an MITEBEX_StringCode, whatever MITEBEX_ICode
            // implementation was serialized.
            Code = DeserializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_StringCode>(nodo, _codeTagName, new MITEBEX_StringCode(string.Empty));
            Value = DeserializationProcessor.FromParentXmlNode_String(nodo, _valueTagName, string.Empty);
            // A new empty definition is passed as the default here, while Reset leaves Definition
            // null.
            Definition = DeserializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ProductExtendedInfoDefinition>(nodo, _definitionTagName, new MITEBEX_ProductExtendedInfoDefinition());
            ViewPriority = DeserializationProcessor.FromParentXmlNode_Int32(nodo, _viewPriorityTagName, 0);

        }
        #endregion

        #region Properties

        /// <summary>
        /// Name.
        /// </summary>
        public MITEBEX_LocalizedStrings Name { get; set; }

        /// <summary>
        /// Gets of sets the code.
        /// If you attempt to set it to null, a MITEBEX_StringCode instance with an empty string will be created.
        /// Please, see also CodeString property, if what you need is to get or set the code as a string.
        /// </summary>
        public MITEBEX_ICode Code
        {
            get
            {
                return _code;
            }
            set
            {
                // Null is replaced by an empty MITEBEX_StringCode, so the setter never stores
                // null.
                _code = value == null ? new MITEBEX_StringCode() : value;
            }
        }
        /// <summary>
        /// Gets or sets the code considering it as an MITEBEX_StringCode instance.
        /// If you attempt to set it to null, a MITEBEX_StringCode instance with an empty string will be created.
        /// </summary>
        public string CodeString
        {
            get
            {
                // Covers instances built by the serialization constructor, where Reset never
                // assigned a code.
                if (_code == null) _code = new MITEBEX_StringCode();
                return _code.ToString();
            }
            set
            {
                // This replaces any other MITEBEX_ICode implementation with an MITEBEX_StringCode.
                _code = new MITEBEX_StringCode(value);
            }
        }
        /// <summary>
        /// Gets or sets the value considering it as a string.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Definition.
        /// </summary>
        public MITEBEX_ProductExtendedInfoDefinition Definition { get; set; }
        #endregion
    }
}
