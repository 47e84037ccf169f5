/*
 * Groups extended product info definitions under a shared localized name, code and display
 * priority, with its own bag of values and a focus flag. It follows the same pattern as the
 * definition class. The public constructor runs Reset, SerializeIntoXmlNode and FromXmlNode pair
 * up on the same child tags, and Code and CodeString share one _code field. A definition holds one
 * of these as its Group and writes it under its "group" tag.
 */
using System.Runtime.Serialization;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;


namespace FenreTix.Classes.Products
{
    //semplice gruppo di raggruppamento di parametri extra di prodotto
    public class MITEBEX_ProductExtendedInfoDefinitionGroup : MITEBEX_XmlSerializableDeserializable, MITEBEX_IHasName<MITEBEX_LocalizedStrings>, MITEBEX_IHasCode, MITEBEX_IHasViewPriority
    {
        //alcune helper memstring
        private const string _codeTagName = "code";
        private const string _nameTagName = "name";
        private const string _viewPriorityTagName = "viewPriority";
        private const string _availableValuesTagName = "availableValues";

        //campi privati
        private MITEBEX_ICode _code;

        //ctor
        private MITEBEX_ProductExtendedInfoDefinitionGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }

        //ctor
        public MITEBEX_ProductExtendedInfoDefinitionGroup()
        {
            // Reset does not touch IsFocused or AvailableValues, so a new group starts with false
            // and null for them.
            Reset();
        }   
     
        //proprietà di ordinamento
        public int ViewPriority { get; set; }

        //devo resettare tutti i valori custom
        public void Reset()
        {
            Name = new MITEBEX_LocalizedStrings();
            CodeString = string.Empty;
            ViewPriority = 0;
        }

        //*********** serializzazione
        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            // Base content is written first, then the name, code, priority, values and focus flag
            // as children of parentNode, in the order FromXmlNode reads them.
            base.SerializeIntoXmlNode(parentNode);

            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Name, _nameTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Code, _codeTagName);
            SerializationProcessor.SerializeIntoXmlNode_Int32(parentNode, ViewPriority, _viewPriorityTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, AvailableValues, _availableValuesTagName);
            // This is a literal tag name, and FromXmlNode must read the same string for the flag
            // to round-trip.
            SerializationProcessor.SerializeIntoXmlNode_Bool(parentNode, IsFocused, "IsFocused");
        }


        //*********** deserializzazione
        public override void FromXmlNode(XmlNode nodo)
        {
            // Null is rejected before any property changes, so a failed call leaves the group as
            // it was.
            if (nodo == null)
            {
                throw new MITEBEX_ArgumentNullException(3456345688,
                    "nodo", "Unable to deserialize because the given xml node is null");
            }

            Name = DeserializationProcessor.FromParentXmlNode_IXmlDeserializable(nodo, _nameTagName, new MITEBEX_LocalizedStrings());
            // A missing code tag gives an empty string code, matching the state after Reset.
            Code = DeserializationProcessor.FromParentXmlNode_IXmlDeserializable(nodo, _codeTagName, new MITEBEX_StringCode(string.Empty));
            ViewPriority = DeserializationProcessor.FromParentXmlNode_Int32(nodo, _viewPriorityTagName, 0);
            // The current bag acts as the fallback, so an absent tag keeps whatever
            // AvailableValues already held, including null.
            AvailableValues = DeserializationProcessor.FromParentXmlNode_IXmlDeserializable(nodo, _availableValuesTagName, AvailableValues);
            // The definition class falls back to true here, but this class falls back to the
            // current IsFocused. A new group read from XML without the tag therefore stays false.
            IsFocused = DeserializationProcessor.FromParentXmlNode_Bool(nodo, "IsFocused", IsFocused);
            
        }

        //nome
        public MITEBEX_LocalizedStrings Name { get; set; }

        //proprietà che ne determina l'uso
        public bool IsFocused { get; set; }

        //codice
        public MITEBEX_ICode Code
        {
            get
            {
                return _code;
            }
            
            set
            {
                // Null becomes an empty string code, so this setter never stores null.
                _code = value != null ? value : new MITEBEX_StringCode();
            }
        }
        //codice come stringa
        public string CodeString
        {
            get
            {
                // This check covers an instance from the serialization constructor, where Reset
                // has not set _code, so the getter still returns a string.
                if (_code == null)
                {
                    _code = new MITEBEX_StringCode();
                }

                return _code.ToString();

            }

            set
            {
                // The setter always wraps the text in a new string code, discarding any other
                // ICode set through Code.
                _code = new MITEBEX_StringCode(value);
            }
        }

        //valori
        public MITEBEX_XmlSerializablePropertyBag<MITEBEX_ProductExtendedInfo> AvailableValues { get; set; }       
        
    }
}
