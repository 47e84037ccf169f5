/*
 * Models a product that a factory creates, holding localized names, version data, a license code,
 * a description code, code lists and nested descriptive parts, and round-trips them through XML.
 * Reset replaces every field with a fresh default and is run by the parameterless and factory
 * constructors, while the serialization constructor hands straight to the base class.
 * SerializeIntoXmlNode and FromXmlNode let the base class handle its own data first, then write or
 * read the product's child elements through the inherited SerializationProcessor, both using the
 * same tag-name constants. Equality and hashing look only at CodeString, and authorization
 * evaluation denies every request.
 */
using System;
using System.Diagnostics;
using System.Xml;
using System.Runtime.Serialization;

using log4net;

using FenreTix.Classes.Codes;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Utils;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.DesignPatterns.Adapter;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Security;
using FenreTix.Classes.MetaData;

namespace FenreTix.Classes.Products
{
    [Serializable]
    public sealed class MITEBEX_Product : MITEBEX_FactoryGeneratedObject, MITEBEX_IResettable, MITEBEX_IHasName<MITEBEX_LocalizedStrings>, MITEBEX_IHasName_Get<MITEBEX_LocalizedStrings>, MITEBEX_IHasFriendlyName<MITEBEX_LocalizedStrings>, MITEBEX_IdentityAuthorizationDrivenObject
    {
        #region !!!Members

        private static ILog _log = LogManager.GetLogger(typeof(MITEBEX_Product));

        #region !!!Basic data tags

        private const string _friendlyNameTagName = "friendlyName";
        private const string _nameTagName = "name";
        private const string _versionNumberTagName = "versionNumber";
        private const string _versionReleaseDateTagName = "versionReleaseDate";
        private const string _versionCodeNameTagName = "versionCodeName";
        private const string _licenseCodeTagName = "licenseCode";
        /// <summary>
        /// Reset uses this as the starting value of both the license code and the product
        /// description code.
        /// </summary>
        private const string DEFAULT_LICENSE_CODE = "rci_0000000000000010000";
        private const string _productDescriptionCodeTagName = "productDescriptionCode";

        private const string _logicalOwnersTagName = "logicalOwners";
        private const string _presentationsTagName = "presentations";
        private const string _customerDefinedCodeTagName = "customerDefinedCode";
        private const string _pubblicationTagName = "pubblication";
        private const string _packagingTagName = "packaging";
        private const string _brandTagName = "brand";
        private const string _variantsTagName = "variants";
        private const string _extendedInfosTagName = "extendedInfos";

        #endregion

        #region !!!Basic data

        /// <summary>
        /// Backing field for LicenseCode, written and read under the licenseCode tag.
        /// </summary>
        private MITEBEX_ICode _licenseCode;
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.SET, MITEBEX_KeyType.UNIQUE)]
        public MITEBEX_ICode LicenseCode { get { return _licenseCode; } set { _licenseCode = value; } }

        /// <summary>
        /// Has no public accessor here; it is set only by Reset and FromXmlNode and is written out
        /// by SerializeIntoXmlNode.
        /// </summary>
        private MITEBEX_ICode _productDescriptionCode;

        public MITEBEX_StringCodesList LogicalOwners { get; set; }
        public MITEBEX_StringCodesList Presentations { get; set; }
        public MITEBEX_ICode CustomerDefinedCode { get; set; }
        public MITEBEX_ProductPubblication Pubblication { get; set; }
        public MITEBEX_ProductPackaging Packaging { get; set; }
        public MITEBEX_ProductBrand Brand { get; set; }
        public MITEBEX_ProductVariantsList Variants { get; set; }
        public MITEBEX_ProductExtendedInfoList ExtendedInfos { get; set; }

        #endregion

        #region !!!Product data to be mapped

        /// <summary>
        /// Stored in the inherited ExtendedProperties under the key friendlyCode rather than in its
        /// own field, so it is not among the tags this class writes in SerializeIntoXmlNode.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.SET, MITEBEX_KeyType.UNIQUE)]
        public string ProductCustomerDefinedFriendlyCode
        {
            get
            {
                return (ExtendedProperties["friendlyCode"]);
            }
            set
            {
                ExtendedProperties["friendlyCode"] = value;
            }
        }

        #endregion

        #endregion

        #region !!!Generic data tags

        public override string XmlNodeTagName
        {
            get
            {
                return ("product");
            }
        }

        #endregion

        #region !!!Basic data

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.GET, MITEBEX_KeyType.UNIQUE)]
        public string VersionCodeName { get; set; }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.GET, MITEBEX_KeyType.UNIQUE)]
        public MITEBEX_LocalizedStrings FriendlyName { get; set; }

        /// <summary>
        /// ToString tries this value first; it converts the localized FriendlyName through
        /// MITEBEX_Utils.SafeCastToString.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.GET, MITEBEX_KeyType.UNIQUE)]
        public string FriendlyNameString
        {
            get
            {
                return (MITEBEX_Utils.SafeCastToString(FriendlyName));
            }
        }

        /// <summary>
        /// ToString falls back to this value when FriendlyNameString is empty or null.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.GET, MITEBEX_KeyType.UNIQUE)]
        public string NameString
        {
            get
            {
                return (MITEBEX_Utils.SafeCastToString(Name));
            }
        }

        #endregion

        #region !!!Serialization data to be mapped

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.SET, MITEBEX_KeyType.UNIQUE)]
        public Version VersionNumber { get; set; }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.GET, MITEBEX_KeyType.UNIQUE)]
        public DateTime VersionReleaseDate { get; set; }

        #endregion

        #region !!!Methods

        /// <summary>
        /// Does not call Reset, so every field keeps whatever the base serialization constructor
        /// restores or the type default.
        /// </summary>
        private MITEBEX_Product(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Private, so outside code cannot call it; it builds a product with Reset defaults but
        /// without a creator factory.
        /// </summary>
        private MITEBEX_Product()
        {
            Reset();
        }

        /// <summary>
        /// Internal, and the other constructors are private, so code outside the assembly must
        /// obtain products through MITEBEX_ProductFactory.
        /// </summary>
        internal MITEBEX_Product(MITEBEX_ProductFactory creatorFactory)
            : base(creatorFactory)
        {
            this.Reset();
        }

        /// <summary>
        /// Picks the first non-empty, non-null string of friendly name then name; for example, an
        /// empty FriendlyName and a Name of Widget yields Widget.
        /// </summary>
        public override string ToString()
        {
            return (MITEBEX_Utils.GetFirstNotEmptyAndNotNullString(new string[] { this.FriendlyNameString, this.NameString }));
        }

        protected override MITEBEX_ICode GetNewCodeInstance()
        {
            return new MITEBEX_ProductCode();
        }

        /// <summary>
        /// Each property gets a new instance rather than being cleared, so any list or part still
        /// referenced elsewhere keeps its old contents and is detached from this product.
        /// </summary>
        public void Reset()
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug("Resetting...");
            }

            FriendlyName = new MITEBEX_LocalizedStrings();
            Name = new MITEBEX_LocalizedStrings();
            // GetNewCodeInstance is virtual, but the class is sealed, so calling it through Reset
            // from the constructors always yields an MITEBEX_ProductCode.
            Code = GetNewCodeInstance();
            VersionNumber = new Version();
            _licenseCode = new MITEBEX_StringCode(DEFAULT_LICENSE_CODE);
            // The description code starts from the same default value as the license code.
            _productDescriptionCode = new MITEBEX_StringCode(DEFAULT_LICENSE_CODE);
            VersionCodeName = String.Empty;
            // A reset product has DateTime.MaxValue here, while FromXmlNode uses DateTime.Now when
            // the versionReleaseDate element cannot be read, so the two starting points differ.
            VersionReleaseDate = DateTime.MaxValue;
            LogicalOwners = new MITEBEX_StringCodesList();
            Presentations = new MITEBEX_StringCodesList();
            CustomerDefinedCode = new MITEBEX_StringCode();

            Pubblication = new MITEBEX_ProductPubblication();
            Packaging = new MITEBEX_ProductPackaging();
            Brand = new MITEBEX_ProductBrand();
            Variants = new MITEBEX_ProductVariantsList();
            ExtendedInfos = new MITEBEX_ProductExtendedInfoList();
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.GET, MITEBEX_KeyType.UNIQUE)]
        public MITEBEX_LocalizedStrings Name { get; set; }

        #endregion

        #region !!!EXTERNAL APIs

        #region !!!Methods specific of Serializable interface and XMLRepresented interface

        /// <summary>
        /// The base class writes its own data first; the product's elements then follow in a fixed
        /// order, and FromXmlNode reads the same tag names, so a tag constant changed here changes
        /// both directions.
        /// </summary>
        public override void SerializeIntoXmlNode(System.Xml.XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
                        
            base.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, FriendlyName, _friendlyNameTagName);

            base.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _licenseCode, _licenseCodeTagName);
            base.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _productDescriptionCode, _productDescriptionCodeTagName);
            base.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Name, _nameTagName);
            base.SerializationProcessor.SerializeIntoXmlNode_String(parentNode, VersionCodeName, _versionCodeNameTagName);
            base.SerializationProcessor.SerializeIntoXmlNode_Version(parentNode, VersionNumber, _versionNumberTagName);
            base.SerializationProcessor.SerializeIntoXmlNode_DateTime(parentNode, VersionReleaseDate, _versionReleaseDateTagName);

            base.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, LogicalOwners, _logicalOwnersTagName);
            base.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Presentations, _presentationsTagName);
            base.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, CustomerDefinedCode, _customerDefinedCodeTagName);

            base.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Pubblication, _pubblicationTagName);
            base.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Packaging, _packagingTagName);
            base.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Brand, _brandTagName);
            base.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Variants, _variantsTagName);
            base.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, ExtendedInfos, _extendedInfosTagName);
        }

        /// <summary>
        /// Every property is reassigned from the processor's result, with a freshly built instance
        /// passed as the third argument; the license and description codes are built as empty
        /// MITEBEX_StringCode objects there, not from DEFAULT_LICENSE_CODE as in Reset.
        /// </summary>
        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);

            FriendlyName = base.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_LocalizedStrings>(nodo, _friendlyNameTagName, new MITEBEX_LocalizedStrings());

            _licenseCode = base.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_StringCode>(nodo, _licenseCodeTagName, new MITEBEX_StringCode());
            _productDescriptionCode = base.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_StringCode>(nodo, _productDescriptionCodeTagName, new MITEBEX_StringCode());
            Name = base.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_LocalizedStrings>(nodo, _nameTagName, new MITEBEX_LocalizedStrings());
            VersionCodeName = base.SerializationProcessor.FromParentXmlNode_String(nodo, _versionCodeNameTagName, String.Empty);
            VersionNumber = base.SerializationProcessor.FromParentXmlNode_Version(nodo, _versionNumberTagName, new Version());
            // The current time is passed here, whereas Reset uses DateTime.MaxValue.
            VersionReleaseDate = base.SerializationProcessor.FromParentXmlNode_DateTime(nodo, _versionReleaseDateTagName, DateTime.Now);
            
            LogicalOwners = base.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_StringCodesList>(nodo, _logicalOwnersTagName, new MITEBEX_StringCodesList());
            Presentations = base.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_StringCodesList>(nodo, _presentationsTagName, new MITEBEX_StringCodesList());
            CustomerDefinedCode = base.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_StringCode>(nodo, _customerDefinedCodeTagName, new MITEBEX_StringCode());

            Pubblication = base.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ProductPubblication>(nodo, _pubblicationTagName, new MITEBEX_ProductPubblication());
            Packaging = base.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ProductPackaging>(nodo, _packagingTagName, new MITEBEX_ProductPackaging());
            Brand = base.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ProductBrand>(nodo, _brandTagName, new MITEBEX_ProductBrand());
            Variants = base.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ProductVariantsList>(nodo, _variantsTagName, new MITEBEX_ProductVariantsList());
            ExtendedInfos = base.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ProductExtendedInfoList>(nodo, _extendedInfosTagName, new MITEBEX_ProductExtendedInfoList());
        }

        #endregion

        #region !!!Equality operators

        /// <summary>
        /// Defined as the negation of ==, so both operators always agree.
        /// </summary>
        public static bool operator !=(MITEBEX_Product l1, MITEBEX_Product l2)
        {
            return (!(l1 == l2));
        }

        /// <summary>
        /// The same reference, including both null, gives true, and exactly one null gives false;
        /// otherwise two separate instances are equal when their CodeString values match, even if
        /// names and other data differ.
        /// </summary>
        public static bool operator ==(MITEBEX_Product l1, MITEBEX_Product l2)
        {
            if (Object.ReferenceEquals(l1, l2))
            {
                return (true);
            }

            if (Object.ReferenceEquals(l1, null) || Object.ReferenceEquals(l2, null))
            {
                return (false);
            }

            return (l1.CodeString == l2.CodeString);
        }

        /// <summary>
        /// The comparison l != null goes through the overloaded operator, which checks references
        /// first and so ends without recursion; the result matches ==.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) 
            {
                return false;
            }

            MITEBEX_Product l = obj as MITEBEX_Product;

            return ((l != null)? (this.CodeString == l.CodeString) : false);
        }

        /// <summary>
        /// Hashes only CodeString, consistent with Equals; changing a product's code while it sits
        /// in a hashed collection would leave it under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return (this.CodeString.GetHashCode());
        }

        #endregion

        #region !!!Security methods

        /// <summary>
        /// Ignores mappingKey and identity and returns DENY for every call.
        /// </summary>
        public MITEBEX_AuthorizationAction EvaluateAuthorization(string mappingKey, MITEBEX_IIdentityProfile identity)
        {
            return MITEBEX_AuthorizationAction.DENY;
        }

        #endregion

        #endregion
    }
}
