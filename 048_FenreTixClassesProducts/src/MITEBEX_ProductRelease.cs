/*
 * Describes one release of a product: its code, the contact, content-item and products services it
 * was built with, a EULA tracking handler, the handler of the released product and a set of
 * related products. Services are fixed at construction, while the code, EULA and product handler
 * can be replaced afterwards. Related products are stored as product objects keyed by their code
 * strings, and handlers are converted to and from products on the way in and out.
 */
using FenreTix.Classes.Business;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DesignPatterns.Adapter;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.MetaData;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Services;
using FenreTix.Classes.Trace;
using FenreTix.Classes.Xml;


namespace FenreTix.Classes.Products
{
    public sealed class MITEBEX_ProductRelease : MITEBEX_IHasCode
    {
        private readonly MITEBEX_ContactService _companySubSystem;

        private readonly MITEBEX_ProductsService _productsSubSystem;

        private readonly MITEBEX_IContentItemsService _rciSubSystem;

        private readonly MITEBEX_ProductsList _relatedProducts = new MITEBEX_ProductsList();

        #region Constructors

        /// <summary>
        /// The parameter order (contact, content items, products) differs from the field order, so
        /// callers must pass the content-items service second.
        /// </summary>
        public MITEBEX_ProductRelease(MITEBEX_ICode key, MITEBEX_ContactService _cpysss, MITEBEX_IContentItemsService _rcisss, MITEBEX_ProductsService _prodsss)
        {
            _universalKey = key;
            _companySubSystem = _cpysss;
            _productsSubSystem = _prodsss;
            _rciSubSystem = _rcisss;
        }

        #endregion

        #region Public properties

        public MITEBEX_ContactService CompanySubSystem
        {
            get { return _companySubSystem; }
        }


        public MITEBEX_ProductsService ProductsSubSystem
        {
            get { return _productsSubSystem; }
        }


        public MITEBEX_IContentItemsService RciSubSystem
        {
            get { return _rciSubSystem; }
        }


        public MITEBEX_TrackingHandler ProductEula
        {
            get { return _productEula; }
            set { _productEula = value; }
        }


        public MITEBEX_IItemHandler ProductHandler
        {
            get { return _productHandler; }
            set { _productHandler = value; }
        }


        /// <summary>
        /// Product and ProductHandler share one field: the getter casts the handler's dynamic
        /// reference, and the setter stores the product's parent handler. Reading it before any
        /// handler is set throws.
        /// </summary>
        public MITEBEX_Product Product
        {
            get { return (MITEBEX_Product)_productHandler.DynamicReference; }
            set { _productHandler = value.ParentItemHandler; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Unwraps the handler's dynamic reference into a product and stores it under that
        /// product's code string.
        /// </summary>
        public void AddRelatedProduct(MITEBEX_IItemHandler handler)
        {
            AddRelatedProduct((MITEBEX_Product)handler.DynamicReference);
        }


        /// <summary>
        /// Looks the product up by its code string and returns its parent handler, so this reverses
        /// AddRelatedProduct.
        /// </summary>
        public MITEBEX_IItemHandler GetRelatedProduct(string productKey)
        {
            return _relatedProducts[productKey].ParentItemHandler;
        }


        public void AddRelatedProduct(MITEBEX_Product product)
        {
            _relatedProducts.Add(product.CodeString, product);
        }

        #endregion
        
        #region Private fields

        private MITEBEX_TrackingHandler _productEula;

        private MITEBEX_IItemHandler _productHandler;

        private MITEBEX_ICode _universalKey;

        #endregion

        #region MITEBEX_IHasCode implementation

        public MITEBEX_ICode Code
        {
            get
            {
                return _universalKey;
            }
            set
            {
                _universalKey = value;
            }
        }

        /// <summary>
        /// A missing code reads as an empty string; setting a value first creates a string code, so
        /// the code object only exists once it is needed.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Internal, MITEBEX_KeyType.StringCode)]
        public string CodeString
        {
            get
            {
                if (_universalKey == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _universalKey.Value;
                }
            }
            set
            {
                if (_universalKey == null)
                {
                    _universalKey = new MITEBEX_StringCode();
                }

                _universalKey.Value = value;
            }
        }

        #endregion
    }
}
