/*
 * Models a product brand with a name, a code object and a brand product code, and writes them to
 * and reads them from child XML elements under the same three tag names. Code never holds null
 * once constructed, because the constructor, the Code setter and the CodeString setter all store a
 * non-null object.
 */
#region using...

using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

#endregion

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Represents a product brand
    /// </summary>
    public class MITEBEX_ProductBrand : MITEBEX_XmlSerializableDeserializable, MITEBEX_IHasName, MITEBEX_IHasName<string>,
        MITEBEX_IHasName_Get<string>, MITEBEX_IHasCode, MITEBEX_IHasCode<MITEBEX_ICode>, MITEBEX_IHasCodeString
    {
        /// <summary>
        /// Element name for BrandProductCode, written after name and code and read back with an
        /// empty-string default.
        /// </summary>
        private const string _brandProductCodeTagName = "brandProductCode";
        #region MITEBEX_IHasName implementation...

        /// <summary>
        /// Brand name
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        #endregion

        private const string _nameTagName = "name";
        private const string _codeTagName = "code";
        /// <summary>
        /// Backing field for Code; assigned only through the Code and CodeString setters, both of
        /// which store a non-null object.
        /// </summary>
        private MITEBEX_ICode _code;

        /// <summary>
        /// Constructor
        /// </summary>
        public MITEBEX_ProductBrand()
        {
            // Goes through the Code setter so a new brand starts with an empty string code rather
            // than null.
            Code = new MITEBEX_StringCode();
        }

        /// <summary>
        /// Serializes the current instance
        /// </summary>
        /// <param name="parentNode">The parent xml node</param>
        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            // Lets the base class write its own content into parentNode before this class writes
            // name, code and brandProductCode.
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Name, _nameTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Code, _codeTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, BrandProductCode, _brandProductCodeTagName);
        }

        /// <summary>
        /// Deserializes the current instance
        /// </summary>
        /// <param name="nodo">The xml node</param>
        public override void FromXmlNode(XmlNode nodo)
        {
            if (nodo == null)
                throw new MITEBEX_ArgumentNullException(47967834116L, "nodo",
                    "Unable to deserialize because the given xml node is null");
            Name = SerializationProcessor.FromParentXmlNode_String(nodo, _nameTagName, string.Empty);
            // The last argument is the fallback, an empty string code; a null result would still
            // be turned into an empty code by the Code setter.
            Code = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_StringCode>(nodo,
                _codeTagName, new MITEBEX_StringCode(string.Empty));
            BrandProductCode = SerializationProcessor.FromParentXmlNode_String(nodo, _brandProductCodeTagName,
                                                                               string.Empty);
        }

        /// <summary>
        /// The product brand's product code
        /// </summary>
        public string BrandProductCode
        {
            get;
            set;
        }

        #region MITEBEX_IHasCode implementation...

        /// <summary>
        /// Brand code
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
        /// Brand code string
        /// </summary>
        public string CodeString
        {
            get
            {
                // Defensive null check: an empty string code is created first, so the getter
                // returns its text instead of dereferencing null.
                if (_code == null)
                {
                    _code = new MITEBEX_StringCode();
                }
                return _code.ToString();
            }
            set
            {
                // Always wraps value in a new string code, replacing whatever ICode implementation
                // Code held before.
                _code = new MITEBEX_StringCode(value);
            }
        }

        #endregion
    }
}
