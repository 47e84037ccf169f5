/*
 * Creates, updates and finds products through the provider service's inner Provider, with products
 * built by MITEBEX_ProductFactory over the data source. Every GetNewItem overload ends in the
 * ten-argument one, which fills in defaults, builds the product, wraps it in a container and
 * inserts it only when asked. The full-parameter overload then copies optional parts onto the new
 * product, and CreateOrUpdate reuses the same setup after a lookup by customer-defined code. The
 * service also keeps a default logical owner code, which is written to and read from XML after the
 * base state.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.DesignPatterns;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.DesignPatterns.Observer;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Text;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;





namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Provider service that creates, updates and finds products.
    /// </summary>
    public class MITEBEX_ProductsService: MITEBEX_ProviderService<MITEBEX_Product>, MITEBEX_IProductsService
    {
        /// <summary>
        /// Wraps the given service as this provider's parent; LicensesProvider later casts that
        /// parent to MITEBEX_IServiceProvider to look up its own dependency.
        /// </summary>
        public MITEBEX_ProductsService(MITEBEX_IService o): base(o)
        {

        }

        #region MITEBEX_ProductsService Public consts, enums & types

        #endregion

        #region MITEBEX_ProductsService Private constants and fields

        /// <summary>
        /// Element name used for the default logical owner code by both SerializeIntoXmlNode and
        /// FromXmlNode, so renaming it breaks reading of XML that was already written.
        /// </summary>
        const string _defaultLogicalOwnerCodeTagName = "defaultLogicalOwnerCode";

        const string DEFAULT_LOGICAL_OWNER_CODE = "it-IT.rci_0000000000000020000";

        #endregion

        #region MITEBEX_ContentsService Public field and properties

        /// <summary>
        /// Starts from the built-in default code and is replaced by the public setter or by
        /// FromXmlNode. In the shown code it is read only by the property and by serialization.
        /// </summary>
        MITEBEX_ICode _defaultLogicalOwnerCode = new MITEBEX_StringCode(DEFAULT_LOGICAL_OWNER_CODE);

        public MITEBEX_ICode DefaultLogicalOwnerCode { get => _defaultLogicalOwnerCode; set => _defaultLogicalOwnerCode = value; }

        MITEBEX_IContentItemsProvider _lazyLicensesProvider = null;

        /// <summary>
        /// Resolved on first read and cached. A null lookup result is not stored, so the lookup
        /// runs again on each read until it finds a provider.
        /// </summary>
        public MITEBEX_IContentItemsProvider LicensesProvider
        {
            get
            {
                if (_lazyLicensesProvider == null)
                {
                    this._lazyLicensesProvider = ((MITEBEX_IServiceProvider)this.Parent).FindService<MITEBEX_IContentItemsProvider>();
                }
                return this._lazyLicensesProvider;
            }
        }
        #endregion

        #region MITEBEX_ProductsService Private properties
        #endregion

        #region MITEBEX_ProductsService Private indexers
        #endregion

        #region MITEBEX_ProductsService Public properties

        #endregion

        #region MITEBEX_ProductsService Public indexers
        #endregion

        #region MITEBEX_ProductsService Public methods


        #endregion

        #region MITEBEX_ProductsService Protected methods

        /// <summary>
        /// Returns a plain MITEBEX_Provider, with no product-specific subclass, whenever the base
        /// service asks for an items provider instance.
        /// </summary>
        protected override MITEBEX_Provider GetNewItemsProviderInstance()
        {
             return new MITEBEX_Provider();
        }

        /// <summary>
        /// Products are built by MITEBEX_ProductFactory over the given data source.
        /// </summary>
        protected override MITEBEX_IAbstractFactory AllocatesFactory(MITEBEX_IDAL appoDS)
        {
            return new MITEBEX_ProductFactory(appoDS);
        }



        #endregion

        #region MarkupSerializable Members

        /// <summary>
        /// Fixed display name of this subsystem; it does not depend on configuration or serialized
        /// state.
        /// </summary>
        public override string Name
        {
            get { return "Products subsystem"; }
        }

        /// <summary>
        /// The base state is written first, then the default logical owner code is added under its
        /// tag. FromXmlNode reads that same tag back.
        /// </summary>
        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _defaultLogicalOwnerCode, _defaultLogicalOwnerCodeTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            // The base state is restored before the owner code, matching the order used by
            // SerializeIntoXmlNode.
            base.FromXmlNode(nodo);
            // When the tag is absent, the supplied empty MITEBEX_StringCode is passed as the
            // fallback, so the earlier default code is replaced rather than kept.
            _defaultLogicalOwnerCode = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_StringCode>(nodo, _defaultLogicalOwnerCodeTagName, new MITEBEX_StringCode());
        }




        #endregion

        #region MITEBEX_IProductsService Members

        /// <summary>
        /// Searches all the available and visible products containing the words of the search string.
        /// </summary>
        /// <param name="searchString"></param>
        /// <param name="identity"></param>
        /// <returns></returns>
        public override MITEBEX_Product[] FindAsArrayBySearchString(string searchString, MITEBEX_IIdentityProfile identity)
        {
            // The search string is matched on whole words: the handler's Match method is the
            // predicate that Provider.FindAll applies for this identity, and the containers it
            // returns are unwrapped to products.
            var searchHandler = new MITEBEX_ProductContainsWords(searchString, MITEBEX_MatchOperator.LikeWholeWords);
            var providerList = Provider.FindAll(searchHandler.Match, identity);
            return MITEBEX_ItemHandler.UnwrapContainersArray<MITEBEX_Product>(providerList);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, MITEBEX_ICode code, MITEBEX_LocalizedStrings name, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            return GetNewItem(identity, code, name, name, new MITEBEX_StringCode(), string.Empty, new Version(0, 0, 0, 0), DateTime.Now, saveIntoRepository, lib);
        }

        /// <summary>
        /// Same defaults as the shorter overload, but with a separate friendly name.
        /// </summary>
        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, MITEBEX_ICode code, MITEBEX_LocalizedStrings name, MITEBEX_LocalizedStrings friendlyName, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            return GetNewItem(identity, code, name, friendlyName, new MITEBEX_StringCode(), string.Empty, new Version(0, 0, 0, 0), DateTime.Now, saveIntoRepository, lib);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, MITEBEX_ICode code, MITEBEX_LocalizedStrings name, MITEBEX_LocalizedStrings friendlyName, MITEBEX_ICode licenseCode, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            return GetNewItem(identity, code, name, friendlyName, licenseCode, string.Empty, new Version(0, 0, 0, 0), DateTime.Now, saveIntoRepository, lib);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, MITEBEX_ICode code, MITEBEX_LocalizedStrings name, MITEBEX_LocalizedStrings friendlyName, MITEBEX_ICode licenseCode, string versionCodeName, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            return GetNewItem(identity, code, name, friendlyName, licenseCode, versionCodeName, new Version(0, 0, 0, 0), DateTime.Now, saveIntoRepository, lib);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, MITEBEX_ICode code, MITEBEX_LocalizedStrings name, MITEBEX_LocalizedStrings friendlyName, MITEBEX_ICode licenseCode, string versionCodeName, Version version, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            return GetNewItem(identity, code, name, friendlyName, licenseCode, versionCodeName, version, DateTime.Now, saveIntoRepository, lib);
        }

        /// <summary>
        /// Builds the product, wraps it in a cache container and optionally inserts it. Every
        /// shorter overload and the full-parameter overload come through here.
        /// </summary>
        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, MITEBEX_ICode code, MITEBEX_LocalizedStrings name, MITEBEX_LocalizedStrings friendlyName, MITEBEX_ICode licenseCode, string versionCodeName, Version version, DateTime versionReleaseDate, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            //Generating new product
            Type productType = typeof(MITEBEX_Product);

            //Instantiation always succeed or we have an exception
            var newProduct = (MITEBEX_Product)Provider.GetNewItemInstanceFromType(productType, identity);
            newProduct.Name = name;
            newProduct.FriendlyName = friendlyName;
            newProduct.LicenseCode = licenseCode;
            newProduct.VersionCodeName = versionCodeName;
            newProduct.VersionNumber = version;
            newProduct.VersionReleaseDate = versionReleaseDate;
            // With a null code, a fresh MITEBEX_ProductCode is made from
            // MITEBEX_Utils.GetNewUniqueDateTime(); a non-null code is used as given.
            newProduct.Code = code != null ? code : new MITEBEX_ProductCode(MITEBEX_Utils.GetNewUniqueDateTime());

            //Container instantiation
            MITEBEX_IItemHandler productContainer = Provider.GetNewItemContainer(newProduct, lib, DefaultItemEvaluator);
            if (!MITEBEX_ItemHandler.SafeCheck(productContainer))
            {
                throw new MITEBEX_ServiceException(1187L, this, "Unexpected: the internal provider was not able to Generate a new product of type " + productType + ". Container = " + MITEBEX_ItemHandler.ToString(productContainer));
            }

            // The insert comes after the container check, so a failed check never leaves an
            // inserted row. With saveIntoRepository false, the product lives only in the returned
            // container.
            if (saveIntoRepository)
            {
                newProduct.SaveData(MITEBEX_DataSourceSaveMode.Insert, identity);
            }
            return productContainer;
        }


        //Overload with all parameters
        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, MITEBEX_ICode code, MITEBEX_LocalizedStrings name, MITEBEX_LocalizedStrings friendlyName, MITEBEX_ICode licenseCode, string versionCodeName, Version version, DateTime versionReleaseDate, MITEBEX_ICode[] logicalOwners, MITEBEX_ProductPackaging packaging, MITEBEX_ProductPubblication pubblication, MITEBEX_ProductVariantsList variants, MITEBEX_ICode customerDefinedCode, XmlDocument metadata, MITEBEX_IXmlSerializablePropertyBag extendedProperties, MITEBEX_ProductBrand brand, MITEBEX_ProductExtendedInfoList extendedInfoList, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            // Any insert happens inside this call, before InitializeProduct runs, and this
            // overload makes no save afterwards.
            var newItem = GetNewItem(identity, code, name, friendlyName, licenseCode, versionCodeName, version, versionReleaseDate, saveIntoRepository, lib);
            var newProduct = newItem.DynamicReference as MITEBEX_Product;
            InitializeProduct(logicalOwners, packaging, pubblication, variants, customerDefinedCode, metadata, extendedProperties, brand, extendedInfoList, newProduct);
            return newItem;
        }

        /// <summary>
        /// A null argument leaves the product's current value unchanged. A non-null logicalOwners
        /// replaces the owner list, so an empty array clears it, while null keeps it.
        /// extendedProperties is added to the existing bag rather than replacing it, and the other
        /// parts are assigned as given.
        /// </summary>
        private static void InitializeProduct(MITEBEX_ICode[] logicalOwners, MITEBEX_ProductPackaging packaging, MITEBEX_ProductPubblication pubblication, MITEBEX_ProductVariantsList variants, MITEBEX_ICode customerDefinedCode, XmlDocument metadata, MITEBEX_IXmlSerializablePropertyBag extendedProperties, MITEBEX_ProductBrand brand, MITEBEX_ProductExtendedInfoList extendedInfoList, MITEBEX_Product newProduct)
        {
            if (logicalOwners != null)
            {
                newProduct.LogicalOwners.Clear();
                foreach (var o in logicalOwners)
                {
                    // Each owner is rebuilt as a new MITEBEX_StringCode from its value, so the
                    // product does not hold the caller's code objects.
                    var logicalOwner = new MITEBEX_StringCode(o.Value);
                    newProduct.LogicalOwners.Add(logicalOwner);
                }
            }
            if (packaging != null)
            {
                newProduct.Packaging = packaging;
            }
            if (pubblication != null)
            {
                newProduct.Pubblication = pubblication;
            }
            if (variants != null)
            {
                newProduct.Variants = variants;
            }
            if (customerDefinedCode != null)
            {
                newProduct.CustomerDefinedCode = customerDefinedCode;
            }
            if (metadata != null)
            {
                newProduct.ExtendedMetadata = metadata;
            }
            if (extendedProperties != null)
            {
                newProduct.ExtendedProperties.Add(extendedProperties);
            }
            if (brand != null)
            {
                newProduct.Brand = brand;
            }
            if (extendedInfoList != null)
            {
                newProduct.ExtendedInfos = extendedInfoList;
            }
        }

        //Create or update (expensive, use only with few products, i.e. while creating/initializing a new repository like RCIs)
        public MITEBEX_IItemHandler CreateOrUpdate(MITEBEX_IIdentityProfile identity, MITEBEX_ICode code, MITEBEX_LocalizedStrings name, MITEBEX_LocalizedStrings friendlyName, MITEBEX_ICode licenseCode, string versionCodeName, Version version, DateTime versionReleaseDate, MITEBEX_ICode[] logicalOwners, MITEBEX_ProductPackaging packaging, MITEBEX_ProductPubblication pubblication, MITEBEX_ProductVariantsList variants, MITEBEX_ICode customerDefinedCode, XmlDocument metadata, MITEBEX_IXmlSerializablePropertyBag extendedProperties, MITEBEX_ProductBrand brand, MITEBEX_ProductExtendedInfoList extendedInfoList, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            // A null customerDefinedCode throws inside FindByCustomCode before anything is
            // created. When several products share the code, only the first returned one is
            // updated.
            MITEBEX_IItemHandler[] matchingProducts = FindByCustomCode(customerDefinedCode, identity);
            if (matchingProducts != null && matchingProducts.Length > 0)
            {
                var productContainer = matchingProducts[0];
                var newProduct = productContainer.DynamicReference as MITEBEX_Product;

                // The core fields are overwritten even when the new values are null. The code,
                // saveIntoRepository and lib arguments are not used on this path.
                newProduct.Name = name;
                newProduct.FriendlyName = friendlyName;
                newProduct.LicenseCode = licenseCode;
                newProduct.VersionCodeName = versionCodeName;
                newProduct.VersionNumber = version;
                newProduct.VersionReleaseDate = versionReleaseDate;

                //Same initialization of new product..
                InitializeProduct(logicalOwners, packaging, pubblication, variants, customerDefinedCode, metadata, extendedProperties, brand, extendedInfoList, newProduct);

                // A match is always written back with Update mode, whatever saveIntoRepository
                // says.
                newProduct.SaveData(MITEBEX_DataSourceSaveMode.Update, identity);
                return productContainer;
            }
            // With no match, or a null result, the product is created through the full-parameter
            // overload, and saveIntoRepository decides whether it is inserted.
            return GetNewItem(identity, code, name, friendlyName, licenseCode, versionCodeName, version, versionReleaseDate, logicalOwners, packaging, pubblication, variants, customerDefinedCode, metadata, extendedProperties, brand, extendedInfoList, saveIntoRepository, lib);
        }

        /// <summary>
        /// Finds and returns the products having the given customer defined code.
        /// ** WARNING ** THIS METHOD SHOULD BE CALLED ONLY IN LOW SCALABILITY ENVIRONMENTS. USE-CASE SPECIFIC HIGHLY-SCALABLE METHODS SHOULD STORE IDENTICAL RESULTS ACCORDING THE REQUIRED BEHAVIOUR..
        /// </summary>
        /// <param name="customerDefinedCode"></param>
        /// <param name="identity"></param>
        /// <returns></returns>
        public MITEBEX_IItemHandler[] FindByCustomCode(MITEBEX_ICode customerDefinedCode, MITEBEX_IIdentityProfile identity)
        {
            // Builds a named query: the query name and the CustomCode key are handed to
            // Provider.FindBySearchHandler with the code's string value. Reading Value throws on a
            // null code.
            var searchHandler = new SortedList<string, object>();
            searchHandler.Add("CustomCode", customerDefinedCode.Value);
            var r = Provider.FindBySearchHandler("FindByCustomCode", searchHandler, identity);
            return r;
        }

        public MITEBEX_ProductCode[] FindCodesByCustomCode(MITEBEX_ICode customerDefinedCode, MITEBEX_IIdentityProfile identity)
        {
            var r = FindByCustomCode(customerDefinedCode, identity);
            // Unlike CreateOrUpdate, r is not checked for null, so a null result throws here and
            // an empty one gives an empty array.
            var codes = new MITEBEX_ProductCode[r.Length];
            for (var i = 0; i < r.Length; i++)
            {
                // Each item is cast to MITEBEX_IHasCode; an item that does not implement it throws
                // InvalidCastException.
                codes[i] = new MITEBEX_ProductCode(((MITEBEX_IHasCode<MITEBEX_ICode>)r[i]).Code.Value);
            }
            return codes;
        }



        /// <summary>
        /// Returns products having an extended property with the given value
        /// </summary>
        /// <param name="propertyName">Extended property name</param>
        /// <param name="propertyValue">Extended property value</param>
        /// <param name="cultureName">CultureName e.g. it-IT, en-US, etc</param>
        /// <param name="identity"></param>
        /// <returns></returns>
        public MITEBEX_IItemHandler[] FindByExtendedPropertyValue(string propertyName, string propertyValue, string cultureName, MITEBEX_IIdentityProfile identity)
        {
            // Same named-query approach as FindByCustomCode, here with three keys. The culture
            // name is passed along so the property value is matched in that culture.
            var searchHandler = new SortedList<string, object>();
            searchHandler.Add("PropertyName", propertyName);
            searchHandler.Add("PropertyValue", propertyValue);
            searchHandler.Add("CultureName", cultureName);
            var r = Provider.FindBySearchHandler("FindByExtendedPropertyValue", searchHandler, identity);
            return r;
        }
        #endregion

    }
}
