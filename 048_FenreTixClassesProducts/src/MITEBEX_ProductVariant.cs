/*
 * Models a product variant made of a code, an attribute list, correlated product codes, pricing
 * and a stored availability figure, and moves them to and from XML child tags. The default
 * constructor gives every reference property an instance. SerializeIntoXmlNode writes the base
 * data and then five named tags. FromXmlNode reads the same tag names back. CodeString is a string
 * view over Code.
 */
using System;
using FenreTix.Classes.Utils;
using System.Runtime.Serialization;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Events;
using System.Diagnostics.CodeAnalysis;

namespace FenreTix.Classes.Products
{
    [Serializable()]
    public class MITEBEX_ProductVariant : MITEBEX_XmlSerializableDeserializable, MITEBEX_IHasCode, MITEBEX_IHasCode<MITEBEX_ICode>, MITEBEX_IHasCodeString, MITEBEX_IProductVariant
    {
        /// <summary>
        /// SerializeIntoXmlNode and FromXmlNode share these tag names, so renaming one stops
        /// existing XML from being read back into that property.
        /// </summary>
        private const string _codeTagName = "code";
        private const string _attributesTagName = "attributes";
        private const string _correlatedProductsTagName = "correlatedProducts";
        private const string _pricingTagName = "pricing";
        private const string _storageAvailabilityTagName = "storageAvailability";

        public MITEBEX_ProductVariant() : base()
        {
            // Each reference property starts with an empty instance rather than null, so a new
            // variant can be serialized and queried straight away.
            Code = new MITEBEX_StringCode();
            CorrelatedProducts = new MITEBEX_StringCodesList();
            Pricing = new MITEBEX_ProductPricing();
            Attributes = new MITEBEX_ProductVariantAttributesList();
        }
        /// <summary>
        /// This constructor required for Serializable classes
        /// </summary>
        protected MITEBEX_ProductVariant(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public MITEBEX_ICode Code { get;
            set;
        }

        /// <summary>
        /// Returns null when Code is null, and otherwise returns Code.Value.
        /// </summary>
        public string CodeString {
            get
            {
                System.String retValue = null;

                if (Code!=null)
                {
                    retValue = Code.Value;
                }

                return retValue;
            }
            set
            {                
                // Any other MITEBEX_ICode implementation held in Code is replaced by a new
                // MITEBEX_StringCode.
                Code = new MITEBEX_StringCode(value);
            }
        }

        public MITEBEX_ProductVariantAttributesList Attributes { get;
            set;
        }

        /// <summary>
        /// The private setters let outside code change the list and pricing contents but not
        /// replace the objects; only this class swaps them, as FromXmlNode does.
        /// </summary>
        public MITEBEX_StringCodesList CorrelatedProducts { get;
            private set;
        }

        public MITEBEX_ProductPricing Pricing { get;
            private set;
        }

        public double StorageAvailability { get;
            set;
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            // The base data goes first, followed by the child tags in a fixed order: code,
            // attributes, correlatedProducts, pricing, storageAvailability.
            base.SerializeIntoXmlNode(parentNode);

            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Code, _codeTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Attributes, _attributesTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, CorrelatedProducts, _correlatedProductsTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Pricing, _pricingTagName);
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, StorageAvailability, _storageAvailabilityTagName);            
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            if (nodo == null)
            {
                // The throw happens before any property is assigned, so a null node leaves the
                // variant unchanged.
                throw new MITEBEX_ArgumentNullException(476, "nodo", "Unable to deserialize because the given xml node is null");
            }

            // Each missing tag falls back to a new empty instance, so the properties are not left
            // null after a read. Code is always rebuilt as an MITEBEX_StringCode, whatever
            // implementation was written.
            Code = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_StringCode>(nodo, _codeTagName, new MITEBEX_StringCode());
            Attributes = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ProductVariantAttributesList>(nodo, _attributesTagName, new MITEBEX_ProductVariantAttributesList());
            CorrelatedProducts = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_StringCodesList>(nodo, _correlatedProductsTagName, new MITEBEX_StringCodesList());
            Pricing = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ProductPricing>(nodo, _pricingTagName, new MITEBEX_ProductPricing());
            // A missing storageAvailability tag yields 0 through the default passed here.
            StorageAvailability = SerializationProcessor.FromParentXmlNode_Double(nodo, _storageAvailabilityTagName, 0);
        }

        #region Overriden objects functions

        public override string ToString()
        {
            // For example, a Code printing as A1 with availability 3.5 gives "Variant A1 (3.5
            // items available)". The number follows the current culture's formatting, and a null
            // Code prints as an empty string.
            return String.Format("Variant {0} ({1} items available)", Code, StorageAvailability);
        }

        #endregion
    }
}
