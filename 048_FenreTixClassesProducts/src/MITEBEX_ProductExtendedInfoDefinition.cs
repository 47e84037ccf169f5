/*
 * Describes one kind of custom extra metadata for a product: a localized name, a code, an optional
 * group, a display priority, a bag of allowed values, integer representation and type selectors,
 * and a focus flag. The public constructor calls Reset so that the name and code start out empty.
 * SerializeIntoXmlNode and FromXmlNode write and read the same child tags, and each read falls
 * back to a default when its tag is absent. Code and CodeString share the _code field, so setting
 * either one replaces what the other returns.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;


namespace FenreTix.Classes.Products
{
    //per la definizione dei metadati associati al prodotto, consente di associare metadati
    //personalizzati in aggiunta alle opzioni standard messe a disposizione dal motore
    //standard
    public class MITEBEX_ProductExtendedInfoDefinition : MITEBEX_XmlSerializableDeserializable, MITEBEX_IHasName<MITEBEX_LocalizedStrings>, MITEBEX_IHasCode, MITEBEX_IHasViewPriority
    {
        //alcune helper memstring
        private const string _groupTagName = "group";
        private const string _codeTagName = "code";
        private const string _nameTagName = "name";
        private const string _viewPriorityTagName = "viewPriority";
        /// <summary>
        /// The representation and type selectors are stored under the short tags "rt" and "t".
        /// FromXmlNode looks up the same constants, so renaming them would stop existing XML from
        /// reading back.
        /// </summary>
        private const string _representationTypeTagName = "rt";
        private const string _typeTagName = "t";
        private const string _availableValuesTagName = "availableValues";
        
        //campi privati
        private MITEBEX_ICode _code;

        //ctor
        private MITEBEX_ProductExtendedInfoDefinition(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }

        //ctor
        public MITEBEX_ProductExtendedInfoDefinition()
        {
            // Reset fills in the name and code so a new instance never starts with a null Name or
            // code. The serialization constructor does not call it.
            Reset();
        }

        //devo resettare tutti i valori custom
        public void Reset()
        {
            Name = new MITEBEX_LocalizedStrings();
            CodeString = string.Empty;
            // Reset leaves no group, while FromXmlNode substitutes an empty group object when the
            // group tag is missing.
            Group = null;
            ViewPriority = 0;
        }
        //proprietà di ordinamento

        public int ViewPriority { get; set; }  
        
        //serializzazione ----------------------------------------------------------------
        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            // Base class content is written first, then each property under its own child tag of
            // parentNode, in the same order FromXmlNode reads them.
            base.SerializeIntoXmlNode(parentNode);

            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Name, _nameTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Code, _codeTagName);

            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Group, _groupTagName);

            SerializationProcessor.SerializeIntoXmlNode_Int32(parentNode, ViewPriority, _viewPriorityTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, AvailableValues, _availableValuesTagName);

            SerializationProcessor.SerializeIntoXmlNode_Int32(parentNode, RepresentationType, _representationTypeTagName);
            SerializationProcessor.SerializeIntoXmlNode_Int32(parentNode, Type, _typeTagName);
            // The tag name is a literal rather than a constant, so it must stay identical to the
            // string read in FromXmlNode.
            SerializationProcessor.SerializeIntoXmlNode_Bool(parentNode, IsFocused, "IsFocused");
        }      

        //deserializzazione --------------------------------------------------------
        public override void FromXmlNode(XmlNode nodo)
        {
            // A null node is rejected before any property is touched, so the instance is unchanged
            // when this throws.
            if (nodo == null)
            {
                throw new MITEBEX_ArgumentNullException(3456345688,
                    "nodo", "Unable to deserialize because the given xml node is null");
            }

            Name = DeserializationProcessor.FromParentXmlNode_IXmlDeserializable(nodo, _nameTagName, new MITEBEX_LocalizedStrings());
            // A missing code tag yields an empty string code, which is the same state Reset
            // produces through CodeString = string.Empty.
            Code = DeserializationProcessor.FromParentXmlNode_IXmlDeserializable(nodo, _codeTagName, new MITEBEX_StringCode(string.Empty));

            //gruppo
            Group = DeserializationProcessor.FromParentXmlNode_IXmlDeserializable(nodo, _groupTagName, new MITEBEX_ProductExtendedInfoDefinitionGroup());
            ViewPriority = DeserializationProcessor.FromParentXmlNode_Int32(nodo, _viewPriorityTagName, 0);
            // The current AvailableValues is passed as the fallback, so when the tag is absent the
            // bag already held, possibly null, is kept.
            AvailableValues = DeserializationProcessor.FromParentXmlNode_IXmlDeserializable(nodo, _availableValuesTagName, AvailableValues);

            RepresentationType = DeserializationProcessor.FromParentXmlNode_Int32(nodo, _representationTypeTagName, 0);
            Type = DeserializationProcessor.FromParentXmlNode_Int32(nodo, _typeTagName, 0);
            // IsFocused falls back to true when the tag is absent. XML written without it
            // therefore reads back as focused, even though a freshly constructed instance holds
            // false.
            IsFocused = DeserializationProcessor.FromParentXmlNode_Bool(nodo, "IsFocused", true);
        }  

        //nome
        public MITEBEX_LocalizedStrings Name { get; set; }               

        //codice
        public MITEBEX_ICode Code
        {
            get
            {
                return _code;
            }
            
            set
            {
                // Null is replaced by an empty string code, so assigning through this setter never
                // leaves _code null.
                _code = value != null ? value : new MITEBEX_StringCode();
            }
        }
        //codice come stringa
        public string CodeString
        {
            get
            {
                // _code can be null on an instance made by the serialization constructor, which
                // does not call Reset. The getter creates an empty code on demand instead of
                // failing on ToString.
                if (_code == null)
                {
                    _code = new MITEBEX_StringCode();
                }

                return _code.ToString();

            }

            set
            {
                // Any ICode previously assigned through Code is replaced by a plain string code
                // that wraps the given text.
                _code = new MITEBEX_StringCode(value);
            }
        }

        //valori
        public MITEBEX_XmlSerializablePropertyBag<MITEBEX_ProductExtendedInfo> AvailableValues { get; set; }       
        
        //gruppo
        public MITEBEX_ProductExtendedInfoDefinitionGroup Group { get; set; }

        //rappresentazione
        public int RepresentationType { get; set; }

        //tipo
        public int Type { get; set; }

        //proprietà che ne determina l'uso
        public bool IsFocused { get; set; }
    }
}
