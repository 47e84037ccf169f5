using System;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Codes;

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Concrete factory for <see cref="MITEBEX_ProductsRequest"/> handler creation 
    /// </summary>
    public sealed class MITEBEX_ProductsRequestFactory : MITEBEX_AbstractFactory
    {
        /// <summary>
        /// Stores the companies provider used for code validation
        /// </summary>
        private readonly MITEBEX_IProvider _companiesProvider = null;

        /// <summary>
        /// Stores the products provider used for the Products Key validation
        /// </summary>
        private readonly MITEBEX_IProductsProvider _productsProvider = null;

        /// <summary>
        /// Returns the Products Provider used for code validation.
        /// </summary>
        public MITEBEX_IProductsProvider ProductsProvider
        {
            get
            {
                return this._productsProvider;
            }
        }

        /// <summary>
        /// Returns the company provider used for the code validation
        /// </summary>
        public MITEBEX_IProvider CompaniesProvider
        {
            get
            {
                return this._companiesProvider;
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="ds">Provides all necessary informations regarding the dataSource</param>
        /// <param name="cpyProvider">Provides the companies.</param>
        /// <param name="prodProvider">Provides the products.</param>        
        public MITEBEX_ProductsRequestFactory(MITEBEX_IDAL ds, MITEBEX_IProvider cpyProvider, MITEBEX_IProductsProvider prodProvider)
            : base(ds)
        {
            // Both providers are checked here so that every request the factory builds can
            // validate company codes and product keys.
            if (cpyProvider == null)
            {
                throw new MITEBEX_ArgumentNullException(441, "cpyProvider", "Cannot initialize an order request without a company provider");
            }
            this._companiesProvider = cpyProvider;
            if (prodProvider == null)
            {
                throw new MITEBEX_ArgumentNullException(442, "prodProvider", "Cannot initialize an order request without a products provider");
            }
            this._productsProvider = prodProvider;

        }

        /// <summary>
        /// <see cref="MITEBEX_AbstractFactory.GetNewItemInstanceFromType(Type)"/>
        /// </summary>
        /// <param name="itemType"><see cref="MITEBEX_AbstractFactory.GetNewItemInstanceFromType(Type)"/></param>
        /// <param name="identity"></param>
        /// <returns></returns>
        public override MITEBEX_IFactoryGeneratedObject GetNewItemInstanceFromType(Type itemType, MITEBEX_IIdentityProfile identity)
        {
            // A null type is rejected before CanGenerateInstancesOfType is called, so the caller
            // gets a specific error code.
            if (itemType == null)
            {
                throw new MITEBEX_ArgumentException(443, "The given type is null !", "itemType");
            }
            // Only types listed in SupportedBasicTypes are accepted, which is just
            // MITEBEX_ProductsRequest.
            if (!this.CanGenerateInstancesOfType(itemType))
            {
                throw new MITEBEX_ArgumentException(444, "Unsupported type " + itemType.FullName, "itemType");
            }
            // The identity argument is not used; every request gets the same two providers and
            // this factory as its creator.
            return new MITEBEX_ProductsRequest(this.CompaniesProvider, this.ProductsProvider, this);
        }

        /// <summary>
        /// <see cref="MITEBEX_AbstractFactory.GetRequestedObjectTypeFromKey(MITEBEX_ICode)"/>
        /// </summary>
        /// <param name="key"><see cref="MITEBEX_AbstractFactory.GetRequestedObjectTypeFromKey(MITEBEX_ICode)"/></param>
        /// <returns><see cref="MITEBEX_AbstractFactory.GetRequestedObjectTypeFromKey(MITEBEX_ICode)"/></returns>
        public override Type GetRequestedObjectTypeFromKey(MITEBEX_ICode key)
        {
            // A null key is reported with code 445 before the key is turned into a code.
            if (key == null)
            {
                throw new MITEBEX_ArgumentNullException(445, "key", "The given key is empty or null !");
            }
            // Building the code runs the MITEBEX_ProductsRequestCode constructor on the key, so
            // any exception it throws for a malformed key reaches the caller; the object itself is
            // discarded.
            MITEBEX_ProductsRequestCode o = new MITEBEX_ProductsRequestCode(key);
            // Every key that passes that check maps to the single supported type.
            return typeof(MITEBEX_ProductsRequest);
        }

        /// <summary>
        /// <see cref="MITEBEX_AbstractFactory.InitializeSupportedBasicTypesArray"/>
        /// </summary>
        public override void InitializeSupportedBasicTypesArray()
        {
            // Adding a type here also requires GetNewItemInstanceFromType to build it, because
            // that method always returns an MITEBEX_ProductsRequest.
            this.SupportedBasicTypes = new Type[] { typeof(MITEBEX_ProductsRequest) };
        }
    }
}
