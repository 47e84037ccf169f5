/*
 * Base for one-shot builders of a product release. A subclass supplies the product code name and
 * fills in the release. Create wraps the code name in a string code, builds the release with the
 * three services held since construction, and lets the subclass initialize it. Each generator
 * instance also carries a super-administrator identity profile through the impersonation
 * interface.
 */
using FenreTix.Classes.Business;
using FenreTix.Classes.Codes;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Security;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Utils;


namespace FenreTix.Classes.Products
{
    public abstract class MITEBEX_ProductReleaseGenerator : MITEBEX_IImpersonated
    {
        private readonly MITEBEX_ContactService _companySubSystem;

        private readonly MITEBEX_ProductsService _productsSubSystem;

        private readonly MITEBEX_IContentItemsService _rciSubSystem;

        /// <summary>
        /// Every generator instance builds its own super-administrator profile when it is
        /// constructed.
        /// </summary>
        private readonly MITEBEX_IIdentityProfile _identity = MITEBEX_IdentityProfile.CreateSuperAdministrator();
        
        public MITEBEX_IIdentityProfile Identity
        {
            get { return _identity; }
        }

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

        #region Constructors

        public MITEBEX_ProductReleaseGenerator(MITEBEX_ContactService _cpysss, MITEBEX_IContentItemsService _rcisss, MITEBEX_ProductsService _prodsss)
        {
            _companySubSystem = _cpysss;
            _productsSubSystem = _prodsss;
            _rciSubSystem = _rcisss;
        }

        #endregion

        #region Public properties

        public abstract string ProductCodeName
        {
            get;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Guards against a second release from the same generator.
        /// </summary>
        public MITEBEX_ProductRelease Create()
        {
            if (generated)
            {
                throw new MITEBEX_InvalidOperationException(496L,"The product release has already been generated");
            }

            MITEBEX_ProductRelease product = new MITEBEX_ProductRelease(new MITEBEX_StringCode(ProductCodeName), CompanySubSystem, RciSubSystem, ProductsSubSystem);
            InitializeProductRelease(product);
            // The flag is set only after initialization returns, so if InitializeProductRelease
            // throws, Create can be called again.
            generated = true;

            return product;
        }
        
        /// <summary>
        /// Called once per successful Create, on a release whose code and services are already set.
        /// </summary>
        protected abstract void InitializeProductRelease(MITEBEX_ProductRelease productRelease);

        #endregion

        private bool generated = false;
    }
}
