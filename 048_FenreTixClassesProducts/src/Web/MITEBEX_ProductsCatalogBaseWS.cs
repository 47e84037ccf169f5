/*
 * An abstract web service base that adds a products catalog service, looked up on first use, to
 * the products base. It reports a healthy status only when both the products service and the
 * catalog service are found.
 */
using System.Web.Services;

using FenreTix.Classes.SystemCore;



namespace FenreTix.Classes.Products.Web
{
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [WebService(Namespace = "http://products.example/")]
    public abstract class MITEBEX_ProductsCatalogBaseWS : MITEBEX_ProductsBaseWS
    {
        private MITEBEX_ProductsCatalogService _lazyProductsCatalogProvider = null;

        [WebMethod(EnableSession = true)]
        public override bool CheckServiceStatus()
        {
            // Stops early when the products service is missing, so the catalog lookup is skipped
            // in that case.
            if (!base.CheckServiceStatus()) return false;
            return ProductsCatalogProvider != null ? true : false;
        }
        
        protected MITEBEX_ProductsCatalogService ProductsCatalogProvider
        {
            get
            {
                // Cached only once found; a null result leads to a fresh FindService call on the
                // next read.
                if (_lazyProductsCatalogProvider == null)
                {
                    _lazyProductsCatalogProvider = FindService<MITEBEX_ProductsCatalogService>();
                }
                return _lazyProductsCatalogProvider;
            }
        }
    }
}
