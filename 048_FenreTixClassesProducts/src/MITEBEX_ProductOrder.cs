/*
 * Models one product order: a product, reseller and buyer tax-free prices, a license expiration
 * date, a description, a license status and an activation key with its provider code, identified
 * by a prefixed time code. Callers fill it through paired Get/Set methods or the properties that
 * wrap them. It round-trips through XML: SerializeIntoXmlNode writes each field under its own tag,
 * and FromXmlNode reads them back, using the products provider given at construction to create a
 * product instance when none exists yet. Reset restores defaults and runs in the constructor.
 * Equality and hashing depend on the code alone.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Xml;

using FenreTix.Classes.Utils;
using FenreTix.Classes.Economy;
using FenreTix.Classes.Security;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.DesignPatterns.Adapter;
using FenreTix.Classes.MetaData;

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Sealed order type that also carries its own reset, code and description contracts; the
    /// read-only "Product..." properties flatten the contained product's data and return empty,
    /// null or minimum values while no product is set.
    /// </summary>
    public sealed class MITEBEX_ProductOrder : MITEBEX_XmlSerializableDeserializable, MITEBEX_IResettable, MITEBEX_IHasCode<MITEBEX_ProductOrderCode>, MITEBEX_IHasDescription, MITEBEX_IHasDescription<string>
    {
        /// <summary>
        /// XML child tag names for each stored field; changing one means XML written earlier under
        /// the old name is no longer read into that field.
        /// </summary>
        const string _codeTagName = "code";
        const string _productTagName = "product";
        const string _resellerTaxesFreePriceTagName = "resellerTaxesFreePrice";
        const string _buyerTaxesFreePriceTagName = "buyerTaxesFreePrice";
        const string _licenseExpirationDateTagName = "licenseExpirationDate";
        const string _descriptionTagName = "description";
        const string _activationKeyTagName = "activationKey";
        /// <summary>
        /// The tag text differs from the field name, so the tag must stay as written for stored XML
        /// to still match.
        /// </summary>
        const string _activationKeyProviderKeyTagName = "activationKeyProviderUniversalKey";
        const string _productLicenseStatusTagName = "productLicenseStatus";

        MITEBEX_ProductOrderCode _code;
        MITEBEX_Product _product;
        MITEBEX_Price _resellerTaxesFreePrice;
        MITEBEX_Price _buyerTaxesFreePrice;
        /// <summary>
        /// Used by FromXmlNode to build a product instance when _product is still null. The
        /// constructor rejects null, but SetProductsProvider assigns whatever it is given.
        /// </summary>
        MITEBEX_IProductsProvider _productsProvider;
        /// <summary>
        /// Holds only the decryption half of the pair passed to SetActivationKey; Reset leaves it
        /// and the provider key untouched.
        /// </summary>
        MITEBEX_CryptoKey _activationKey;
        string _activationKeyProviderKey;

        /// <summary>
        /// Created once per order and passed to the products provider whenever FromXmlNode needs a
        /// new product instance.
        /// </summary>
        readonly MITEBEX_IIdentityProfile _identity = MITEBEX_IdentityProfile.CreateSuperAdministrator();

        /// <summary>
        /// DateTime.MaxValue acts as "no expiry", so GetActivationKeyContainer hands out the key
        /// until a real date is set.
        /// </summary>
        DateTime _licenseExpirationDate = DateTime.MaxValue;
        string _description = string.Empty;
        MITEBEX_ProductOrderLicenseStatus _productLicenseStatus = MITEBEX_ProductOrderLicenseStatus.NotYetAskedToCostumer;

        public MITEBEX_ProductOrder(MITEBEX_IProductsProvider prodProvider)
        {
            // The provider is checked before Reset runs, so a null argument throws before any
            // field is set.
            if(prodProvider == null)
                throw new MITEBEX_ArgumentNullException(489, "prodProvider", "Cannot initialize a product order without a products provider");
            _productsProvider = prodProvider;
            // Reset gives the prices, dates, description, code and status their starting values;
            // the provider stays as just assigned.
            Reset();
        }

        //PUBLIC INTERFACES

        //Centralizers

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Read, MITEBEX_KeyType.Always)]
        public bool ProductLicenseApprovalIsPending
        {
            get
            {
                // Pending covers both the not-yet-asked and the waiting states, so a freshly reset
                // order reports true.
                return (ProductLicenseStatus == MITEBEX_ProductOrderLicenseStatus.AskedAndWaitingForCustomerConfirmation) ||
                    (ProductLicenseStatus == MITEBEX_ProductOrderLicenseStatus.NotYetAskedToCostumer);
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.Always)]
        public MITEBEX_ProductOrderLicenseStatus ProductLicenseStatus
        {
            get
            {
                return _productLicenseStatus;
            }
            set
            {
                _productLicenseStatus = value;
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Read, MITEBEX_KeyType.Always)]
        public string ProductLicenseStatusVerbose 
        {
            get
            {
                // Looks up a localized text keyed by the enum member's name, such as
                // "NotYetAskedToCostumer"; ResourceManager.GetString returns null when no entry
                // has that name.
                return (Resources.ResourceManager.GetString(ProductLicenseStatus.ToString()));
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.Always)]
        public string Description
        {
            get
            {
                return GetDescription();
            }
            set
            {
                SetDescription(value);
            }
        }

        public MITEBEX_IProductsProvider ProductsProvider
        {
            get
            {
                return GetProductsProvider();
            }
            set
            {
                SetProductsProvider(value);
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.Always)]
        public DateTime ProductLicenseExpirationDate
        {
            get
            {
                return GetLicenseExpirationDate();
            }
            set
            {
                SetLicenseExpirationDate(value);
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.Always)]
        public MITEBEX_Price BuyerTaxesFreePrice
        {
            get
            {
                return GetBuyerTaxesFreePrice();
            }
            set
            {
                SetBuyerTaxesFreePrice(value);
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.Always)]
        public MITEBEX_Price ResellerTaxesFreePrice
        {
            get
            {
                return GetResellerTaxesFreePrice();
            }
            set
            {
                SetResellerTaxesFreePrice(value);
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.Always)]
        public MITEBEX_Product Product
        {
            get
            {
                return GetProduct();
            }
            set
            {
                SetProduct(value);
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Read, MITEBEX_KeyType.Always)]
        public string ProductName
        {
            get
            {
                // With no product set, the flattened name reads as an empty string rather than
                // throwing.
                if(Product == null)
                    return string.Empty;
                return Product.NameString;
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Read, MITEBEX_KeyType.Always)]
        public string ProductFriendlyName
        {
            get
            {
                if(Product == null)
                    return string.Empty;
                // FriendlyName is checked for null before it is indexed; only the default
                // culture's entry is returned.
                if(Product.FriendlyName == null)
                    return string.Empty;
                return Product.FriendlyName[MITEBEX_Utils.DEFAULT_CULTURE_NAME];
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Read, MITEBEX_KeyType.Always)]
        public MITEBEX_ICode ProductLicenseCode
        {
            get
            {
                // Returns null instead of a code object when no product is set.
                if(Product == null)
                    return null;
                return Product.LicenseCode;
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Read, MITEBEX_KeyType.Always)]
        public string ProductVersionCodeName
        {
            get
            {
                if(Product == null)
                    return string.Empty;
                return Product.VersionCodeName;
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Read, MITEBEX_KeyType.Always)]
        public Version ProductVersionNumber
        {
            get
            {
                // Returns null for the version when no product is set.
                if(Product == null)
                    return null;
                return Product.VersionNumber;
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Read, MITEBEX_KeyType.Always)]
        public DateTime ProductVersionReleaseDate
        {
            get
            {
                // DateTime.MinValue stands for "no product" here, mirroring the empty strings and
                // nulls of the other product properties.
                if(Product == null)
                    return DateTime.MinValue;
                return Product.VersionReleaseDate;
            }
        }

        //OPERATIONS

        public MITEBEX_ActivationKeyContainer GetActivationKeyContainer()
        {
            // Compares against local time: with an expiry of yesterday the container gets a null
            // key and an "expired" message; an expiry equal to the current instant still counts as
            // valid, and the default MaxValue never expires.
            if(ProductLicenseExpirationDate < DateTime.Now)
                return new MITEBEX_ActivationKeyContainer(null, "The license expired on " + ProductLicenseExpirationDate);
            return new MITEBEX_ActivationKeyContainer(_activationKey, "The license will expire on " + ProductLicenseExpirationDate);
        }

        //Setters

        public void SetDescription(string val)
        {
            _description = val;
        }

        public void SetProductsProvider(MITEBEX_IProductsProvider val)
        {
            _productsProvider = val;
        }

        public void SetLicenseExpirationDate(DateTime val)
        {
            _licenseExpirationDate = val;
        }

        public void SetBuyerTaxesFreePrice(MITEBEX_Price val)
        {
            _buyerTaxesFreePrice = val;
        }

        public void SetResellerTaxesFreePrice(MITEBEX_Price val)
        {
            _resellerTaxesFreePrice = val;
        }

        public void SetProduct(MITEBEX_Product val)
        {
            _product = val;
        }

        public void SetActivationKey(MITEBEX_EncryptionDecryptionKeyPair key)
        {
            // Only the decryption key is kept, and the pair's provider code string is stored
            // alongside so it can be serialized with the key.
            _activationKey = key.GetDecryptionKey();
            _activationKeyProviderKey = key.EncryptionDecryptionProviderCodeString;
        }

        //Getters

        public string GetDescription()
        {
            return _description;
        }

        public MITEBEX_IProductsProvider GetProductsProvider()
        {
            return _productsProvider;
        }

        public DateTime GetLicenseExpirationDate()
        {
            return _licenseExpirationDate;
        }

        public MITEBEX_Price GetBuyerTaxesFreePrice()
        {
            return _buyerTaxesFreePrice;
        }

        public MITEBEX_Price GetResellerTaxesFreePrice()
        {
            return _resellerTaxesFreePrice;
        }

        public MITEBEX_Product GetProduct()
        {
            return _product;
        }

        //UTILS

        public override string ToString()
        {
            // Casts Code to string for display and falls back to "UNSPECIFIED PRODUCT" when no
            // product is set.
            return "Product order (" + (string)Code + ") for " + (Product != null ? Product.FriendlyNameString : "UNSPECIFIED PRODUCT");
        }

        //SERIALIZERS

        [Browsable(true)]
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.Never)]
        [Description("The identification code of the item")]
        [System.ComponentModel.Category("Identification")]
        public MITEBEX_ProductOrderCode Code
        {
            get
            {
                return _code;
            }
            set
            {
                // Rejecting null keeps Code usable by ==, Equals and GetHashCode, which all
                // dereference it.
                if(value == null)
                    throw new MITEBEX_ArgumentNullException(490, "value", "Cannot assign a null code");
                _code = value;
            }
        }

        /// <summary>
        /// Restores the defaults: free prices, maximum expiry date, empty description, no product,
        /// a newly constructed code and the not-yet-asked status. The provider, activation key and
        /// provider key are left as they are.
        /// </summary>
        public void Reset()
        {
            _resellerTaxesFreePrice = MITEBEX_Price.Free;
            _buyerTaxesFreePrice = MITEBEX_Price.Free;
            _licenseExpirationDate = DateTime.MaxValue;
            _description = string.Empty;
            _product = null;
            _code = new MITEBEX_ProductOrderCode();
            // Goes through the property setter, which assigns the field directly.
            ProductLicenseStatus = MITEBEX_ProductOrderLicenseStatus.NotYetAskedToCostumer;
        }

        /// <summary>
        /// Returns the stored provider code string, not a separate display name.
        /// </summary>
        public string ActivationKeyProviderName
        {
            get
            {
                return _activationKeyProviderKey;
            }
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            // The base class writes its part first; the fields then follow in the same tag order
            // FromXmlNode reads them.
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _code, _codeTagName, MITEBEX_TypeSerializationMode.Normal);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _product, _productTagName, MITEBEX_TypeSerializationMode.Normal);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _resellerTaxesFreePrice, _resellerTaxesFreePriceTagName, MITEBEX_TypeSerializationMode.Normal);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _buyerTaxesFreePrice, _buyerTaxesFreePriceTagName, MITEBEX_TypeSerializationMode.Normal);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _licenseExpirationDate, _licenseExpirationDateTagName, MITEBEX_TypeSerializationMode.Normal);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _description, _descriptionTagName, MITEBEX_TypeSerializationMode.Normal);
            // The activation key and its provider code are written even while still null after
            // construction, because Reset never sets them.
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _activationKey, _activationKeyTagName, MITEBEX_TypeSerializationMode.Normal);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode,_activationKeyProviderKey, _activationKeyProviderKeyTagName, MITEBEX_TypeSerializationMode.Normal);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, ProductLicenseStatus, _productLicenseStatusTagName, MITEBEX_TypeSerializationMode.Normal);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            // A null node first resets the order and then throws, so the caller is left with an
            // order at its defaults, not a half-read one.
            if(nodo == null)
            {
                Reset();
                throw new MITEBEX_ArgumentNullException(494, "nodo", "Unable to deserialize because the given xml node is null");
            }
            
            // Each read passes the current field value along with the tag and stores the result
            // back into the field.
            _code = (MITEBEX_ProductOrderCode)SerializationProcessor.FromParentXmlNode(nodo, _code, _codeTagName);
            // When no product exists yet, the provider builds an instance, passing the stored
            // identity, so the read has a typed object to fill.
            if(_product == null)
                _product = (MITEBEX_Product)_productsProvider.GetNewItemInstanceFromType(typeof(MITEBEX_Product), _identity);
            _product = (MITEBEX_Product)SerializationProcessor.FromParentXmlNode(nodo, _product, _productTagName);
            _resellerTaxesFreePrice = (MITEBEX_Price)SerializationProcessor.FromParentXmlNode(nodo, _resellerTaxesFreePrice, _resellerTaxesFreePriceTagName);
            _buyerTaxesFreePrice = (MITEBEX_Price)SerializationProcessor.FromParentXmlNode(nodo, _buyerTaxesFreePrice, _buyerTaxesFreePriceTagName);
            _licenseExpirationDate = (DateTime)SerializationProcessor.FromParentXmlNode(nodo, _licenseExpirationDate, _licenseExpirationDateTagName);
            // This read supplies NotYetAskedToCostumer as an explicit default value, which the
            // other reads do not pass.
            ProductLicenseStatus = (MITEBEX_ProductOrderLicenseStatus)SerializationProcessor.FromParentXmlNode(nodo, ProductLicenseStatus, _productLicenseStatusTagName, MITEBEX_ProductOrderLicenseStatus.NotYetAskedToCostumer);
            // Ensures a non-null key instance before reading, mirroring the product handling
            // above.
            if(_activationKey == null)
                _activationKey = new MITEBEX_CryptoKey();
            _activationKey = (MITEBEX_CryptoKey)SerializationProcessor.FromParentXmlNode(nodo, _activationKey, _activationKeyTagName);
            // The provider key likewise becomes an empty string before being read, so the read
            // never receives a null current value.
            if(_activationKeyProviderKey == null)
                _activationKeyProviderKey = string.Empty;
            _activationKeyProviderKey = (string)SerializationProcessor.FromParentXmlNode(nodo, _activationKeyProviderKey, _activationKeyProviderKeyTagName);
        }

        /// <summary>
        /// Defined as the negation of ==, so both operators always agree.
        /// </summary>
        public static bool operator !=(MITEBEX_ProductOrder l1, MITEBEX_ProductOrder l2)
        {
            return !(l1 == l2);
        }

        public static bool operator ==(MITEBEX_ProductOrder l1, MITEBEX_ProductOrder l2)
        {
            // The same reference, including two nulls, counts as equal before any code comparison.
            if(object.ReferenceEquals(l1, l2))
                return true;
            // Exactly one null operand gives false, so Code is only read on two non-null orders.
            if((object.ReferenceEquals(l1, null)) || (object.ReferenceEquals(l2, null)))
                return false;
            // Two orders are equal when their codes compare equal under the code type's ==
            // operator; products, prices and status are ignored.
            return(l1.Code == l2.Code);
        }

        public override bool Equals(object obj)
        {
            if(obj == null)
                return false;
            MITEBEX_ProductOrder c = obj as MITEBEX_ProductOrder;
            // Non-order objects and null give false; otherwise it matches the == operator's rule.
            return((c != null) && (Code == c.Code));
        }

        public override int GetHashCode()
        {
            // The hash comes from Code alone, consistent with Equals; assigning a new Code changes
            // the hash of an order already stored in a hashed collection.
            return Code.GetHashCode();
        }
    }

    /// <summary>
    /// Code type for product orders; each constructor only forwards to the prefixed time code base.
    /// </summary>
    [Serializable]
    [Description("The identification code of a product order")]
    [Browsable(true)]
    public sealed class MITEBEX_ProductOrderCode : MITEBEX_PrefixedTimeCode
    {
        public MITEBEX_ProductOrderCode()
            :
            base()
        { }

        public MITEBEX_ProductOrderCode(string val)
            :
            base(val)
        { }

        public MITEBEX_ProductOrderCode(DateTime val)
            :
            base(val)
        { }

        /// <summary>
        /// Constructor used by runtime serialization, paired with the [Serializable] attribute.
        /// </summary>
        public MITEBEX_ProductOrderCode(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :
            base(info, context)
        { }

        public override string Prefix
        {
            get
            {
                // Fixed prefix "prdord" that the base code type uses for every product order code.
                return "prdord";
            }
        }
    }
}
