/*
 * Models a named price list identified by a code, serialized as name and code child elements that
 * FromXmlNode reads back with empty fallbacks. The Code setter swaps null for a new empty string
 * code and the constructor goes through it, so Code stays non-null; CodeString reads the code's
 * ToString text and writes by wrapping the given string in a new string code.
 */
#region using...

using System.Xml;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

#endregion

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// A list of prices
    /// </summary>
    public class MITEBEX_ProductsPricesList : MITEBEX_XmlSerializableDeserializable, MITEBEX_IHasName, MITEBEX_IHasName<
            string>, MITEBEX_IHasName_Get<string>, MITEBEX_IHasCode, MITEBEX_IHasCode<MITEBEX_ICode>,
        MITEBEX_IHasCodeString
    {
        private const string _nameTagName = "name";
        private const string _codeTagName = "code";
        /// <summary>
        /// Backing field for Code, written only through the Code and CodeString setters.
        /// </summary>
        private MITEBEX_ICode _code;

        /// <summary>
        /// Constructor
        /// </summary>
        public MITEBEX_ProductsPricesList()
        {
            Code = new MITEBEX_StringCode();
        }

        /// <summary>
        /// Serializes the current instance
        /// </summary>
        /// <param name="parentNode">The parent xml node</param>
        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            // Base content goes first, then name and code; FromXmlNode reads only these two tags.
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Name, _nameTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Code, _codeTagName);
        }

        /// <summary>
        /// Deserializes the current instance
        /// </summary>
        /// <param name="nodo">The xml node</param>
        public override void FromXmlNode(XmlNode nodo)
        {
            // Null nodes are rejected before any property changes.
            if (nodo == null)
                throw new MITEBEX_ArgumentNullException(8456934534586L, "nodo",
                    "Unable to deserialize because the given xml node is null");
            Name = SerializationProcessor.FromParentXmlNode_String(nodo, _nameTagName, string.Empty);
            // A null result here would still become an empty string code through the Code setter.
            Code = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_StringCode>(nodo,
                _codeTagName, new MITEBEX_StringCode(string.Empty));
        }

        /// <summary>
        /// The listprice name
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// The prices list code
        /// </summary>
        public MITEBEX_ICode Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value != null ? value : new MITEBEX_StringCode();
            }
        }

        /// <summary>
        /// The prices list code string
        /// </summary>
        public string CodeString
        {
            get
            {
                // Defensive check that keeps the getter from dereferencing null; it creates an
                // empty code first.
                if (_code == null)
                {
                    _code = new MITEBEX_StringCode();
                }
                return _code.ToString();
            }
            set
            {
                // Always a string code, replacing any other ICode implementation previously held.
                _code = new MITEBEX_StringCode(value);
            }
        }
    }
}
