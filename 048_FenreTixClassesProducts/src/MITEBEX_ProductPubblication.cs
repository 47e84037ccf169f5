/*
 * Holds the publication settings of a product, a date window, status flags, a display priority,
 * annuality and seasonality text, localized web metadata and URIs, and round-trips them through
 * XML child elements. SerializeIntoXmlNode writes the base content and then one element per
 * property. FromXmlNode reads each one back by the same tag constant with its own default, so XML
 * lacking an element still yields a complete object.
 */
namespace FenreTix.Classes.Products
{
    using FenreTix.Classes.Globalization;
    using FenreTix.Classes.Utils;
    using FenreTix.Classes.Xml;
    using System;
    using System.Xml;

    [Serializable]
    public class MITEBEX_ProductPubblication : MITEBEX_XmlSerializableDeserializable, MITEBEX_IProductPubblication, MITEBEX_IXmlSerializableDeserializable
    {
        /// <summary>
        /// Both localized fields start as empty collections, so their getters return non-null
        /// values unless a caller assigns null through a setter.
        /// </summary>
        private MITEBEX_LocalizedStrings _lazyWebMetaDescription = new MITEBEX_LocalizedStrings();
        private MITEBEX_LocalizedStrings _lazyWebMetaKeywords = new MITEBEX_LocalizedStrings();

        private const string _startDateTagName = "startDate";
        private const string _endDateTagName = "endDate";
        /// <summary>
        /// These tag names are public, unlike the rest, so code outside the class can address the
        /// same elements.
        /// </summary>
        public const string IS_NEW_TAG_NAME = "isNew";
        public const string IS_ALWAYS_AVAILABLE_TAG_NAME = "isAlwaysAvailable";
        public const string IS_ACTIVE_TAG_NAME = "isActive";
        public const string IS_PROMOTION_TAG_NAME = "isPromotion";
        public const string VIEW_PRIORITY_TAG_NAME = "viewPriority";
        private const string _annualityTagName = "annuality";
        private const string _seasonalityTagName = "seasonality";
        private const string _webMetaDescriptionTagName = "webMetaDescription";
        private const string _webMetaKeywordsTagName = "webMetaKeywords";
        private const string _webSourceUriTagName = "webSourceUri";
        public const string WEB_PUBBLICATION_URI_TAG_NAME = "webPubblicationUri";

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IsNew { get; set; }
        public bool IsAlwaysAvailable { get; set; }
        public bool IsActive { get; set; }
        public bool IsPromotion { get; set; }
        public int ViewPriority { get; set; }
        public string Annuality { get; set; }
        public string Seasonality { get; set; } 
        public MITEBEX_LocalizedStrings WebMetaDescription
        {
            get
            {
                return _lazyWebMetaDescription;
            }
            set
            {
                _lazyWebMetaDescription = value;
            }
        }
        public MITEBEX_LocalizedStrings WebMetaKeywords
        {
            get
            {
                return _lazyWebMetaKeywords;
            }
            set
            {
                _lazyWebMetaKeywords = value;
            }
        }
        public string WebSourceUri { get; set; }
        public string WebPubblicationUri { get; set; }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            MITEBEX_IXmlSerializer serializationProcessor = base.SerializationProcessor;
            
            // Write order does not matter to FromXmlNode, which fetches each element by its tag
            // name; IsAlwaysAvailable and IsActive are written last yet read back normally.
            serializationProcessor.SerializeIntoXmlNode_DateTime(parentNode, this.StartDate, _startDateTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_DateTime(parentNode, this.EndDate, _endDateTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_Bool(parentNode, this.IsNew, IS_NEW_TAG_NAME, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_Bool(parentNode, this.IsPromotion, IS_PROMOTION_TAG_NAME, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_Int32(parentNode, this.ViewPriority, VIEW_PRIORITY_TAG_NAME, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_String(parentNode, this.Annuality, _annualityTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_String(parentNode, this.Seasonality, _seasonalityTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
            // The localized strings are written through their own XML support as nested elements.
            serializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, this.WebMetaDescription, _webMetaDescriptionTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, this.WebMetaKeywords, _webMetaKeywordsTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_String(parentNode, this.WebSourceUri, _webSourceUriTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_String(parentNode, this.WebPubblicationUri, WEB_PUBBLICATION_URI_TAG_NAME, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_Bool(parentNode, IsAlwaysAvailable, IS_ALWAYS_AVAILABLE_TAG_NAME, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_Bool(parentNode, IsActive, IS_ACTIVE_TAG_NAME, MITEBEX_TypeSerializationMode.TypeEmbedding);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            if (nodo == null)
            {
                // A null node is rejected at once; missing child elements are handled below by
                // defaults.
                throw new MITEBEX_ArgumentNullException(4239676L, "nodo", "Unable to deserialize because the given xml node is null");
            }
            MITEBEX_IXmlDeserializer serializationProcessor = base.SerializationProcessor;
            // Missing dates default to the widest window, DateTime.MinValue to DateTime.MaxValue,
            // so a publication with no dates spans the whole DateTime range.
            this.StartDate = serializationProcessor.FromParentXmlNode_DateTime(nodo, _startDateTagName, DateTime.MinValue);
            this.EndDate = serializationProcessor.FromParentXmlNode_DateTime(nodo, _endDateTagName, DateTime.MaxValue);
            this.IsNew = serializationProcessor.FromParentXmlNode_Bool(nodo, IS_NEW_TAG_NAME, false);
            this.IsPromotion = serializationProcessor.FromParentXmlNode_Bool(nodo, IS_PROMOTION_TAG_NAME, false);
            this.ViewPriority = serializationProcessor.FromParentXmlNode_Int32(nodo, VIEW_PRIORITY_TAG_NAME, 0);
            this.Annuality = serializationProcessor.FromParentXmlNode_String(nodo, _annualityTagName, string.Empty);
            this.Seasonality = serializationProcessor.FromParentXmlNode_String(nodo, _seasonalityTagName, string.Empty);
            // A new empty collection is built as the fallback on each call, so separate instances
            // never share a default collection.
            this.WebMetaDescription = serializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_LocalizedStrings>(nodo, _webMetaDescriptionTagName, new MITEBEX_LocalizedStrings());
            this.WebMetaKeywords = serializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_LocalizedStrings>(nodo, _webMetaKeywordsTagName, new MITEBEX_LocalizedStrings());
            this.WebSourceUri = serializationProcessor.FromParentXmlNode_String(nodo, _webSourceUriTagName, string.Empty);
            this.WebPubblicationUri = serializationProcessor.FromParentXmlNode_String(nodo, WEB_PUBBLICATION_URI_TAG_NAME, string.Empty);
            this.IsAlwaysAvailable = serializationProcessor.FromParentXmlNode_Bool(nodo, IS_ALWAYS_AVAILABLE_TAG_NAME, false);
            // IsActive alone defaults to true: XML without isActive yields an active publication,
            // while a missing isNew, isPromotion or isAlwaysAvailable reads as false.
            this.IsActive = serializationProcessor.FromParentXmlNode_Bool(nodo, IS_ACTIVE_TAG_NAME, true);
        }

        
    }
}
