/*
 * An abstract SOAP web service base for product operations. It adds a role check to the base
 * permission check, finds the products service on first use, and loads products by code through
 * that service for the current Identity. CheckServiceStatus reports whether the products service
 * was found.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;

using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.SystemCore;




namespace FenreTix.Classes.Products.Web
{
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [WebService(Namespace = "http://products.example/")]
    public abstract class MITEBEX_ProductsBaseWS : MITEBEX_BaseWebService
    {
        MITEBEX_ProductsService _lazyProductsProvider = null;

        protected override void CheckPermission()
        {
            base.CheckPermission();

            // The caller passes with any one of the three roles. Otherwise a 401 HttpException
            // naming the user is thrown, after the base check has already run.
            if (!Identity.Roles.Contains("ProductCreator") && !Identity.Roles.Contains("ProductEditor") && !Identity.Roles.Contains("Administrators"))
            {
                throw new HttpException(401, "User is authenticated as " + Identity.Username + ", but the credentials are not enough to satisfy the request"); ;
            }

        }


        protected MITEBEX_Product GetProduct(string code)
        {
            // The string is wrapped in a MITEBEX_ProductCode and the lookup is handed to the
            // code-based overload.
            var rciCode = new MITEBEX_ProductCode(code);
            return GetProduct(rciCode);
        }

        protected MITEBEX_Product GetProduct(MITEBEX_ProductCode rciCode)
        {
            // The item is looked up with the caller's Identity, so access rules on the provider
            // side apply to this user.
            var itemHandler = ProductsProvider.GetItem(rciCode, Identity);
            // Null when the item is not an MITEBEX_Product; a null handler throws here.
            var item = itemHandler.DynamicReference as MITEBEX_Product;
            return item;
        }

        [WebMethod(EnableSession = true)]
        public override bool CheckServiceStatus()
        {
            // True only when the service lookup succeeds. A failed lookup is not cached and is
            // tried again on the next call.
            return ProductsProvider != null ? true : false;
        }

        
        protected MITEBEX_ProductsService ProductsProvider
        {
            get
            {
                if (_lazyProductsProvider == null)
                {
                    _lazyProductsProvider = FindService<MITEBEX_ProductsService>();
                }
                return _lazyProductsProvider;
            }
        }
    }
}
