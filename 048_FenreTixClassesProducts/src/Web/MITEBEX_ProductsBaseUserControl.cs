/*
 * A base web user control that looks up the products service and the products finder service the
 * first time each is read and keeps them in fields. CheckWorkingContext adds a check to the base
 * one and fails when the products service cannot be found.
 */
using FenreTix.Classes.Globalization;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Utils;




namespace FenreTix.Classes.Products.Web
{
    public class MITEBEX_ProductsBaseUserControl: MITEBEX_BaseUserControl
    {
        MITEBEX_ProductsService _lazyProductsService = null;
        MITEBEX_ProductsFinderService _lazyProductsFinderService = null;

        protected MITEBEX_ProductsFinderService ProductsFinderService
        {
            get
            {
                // A null lookup result is not cached, so FindService runs again on each read until
                // it finds the service.
                if (_lazyProductsFinderService == null)
                {
                    _lazyProductsFinderService = FindService<MITEBEX_ProductsFinderService>();
                }
                return _lazyProductsFinderService;
            }
        }
        
        protected MITEBEX_ProductsService ProductsService
        {
            get
            {
                if (_lazyProductsService == null)
                {
                    _lazyProductsService = FindService<MITEBEX_ProductsService>();
                }
                return _lazyProductsService;
            }
        }

        protected override void CheckWorkingContext()
        {
            base.CheckWorkingContext();
            // Only the products service is required here. A missing finder service is not checked
            // and simply shows up as null from ProductsFinderService.
            if (ProductsService == null)
            {
                throw new MITEBEX_WorkingContextException(734684425L, "Products service not found.");
            }
        }

    }
}
