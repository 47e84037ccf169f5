/*
 * Builds and connects the products subsystems to the plugin host when the plugin connects.
 * ExecuteConnect creates each subsystem, names it after its runtime type and connects it to the
 * host under the caller's identity before wiring its dependencies, so later FindService lookups
 * run against services already connected. Storage sources come from the inherited DAL provider by
 * the string codes held in the fields.
 */
namespace FenreTix.Classes.Products
{
    using log4net;
    using FenreTix.Classes.Codes;
    using FenreTix.Classes.Economy;
    using FenreTix.Classes.Plugins;

    public class MITEBEX_ProductsServicePlugin : MITEBEX_Plugin
    {
        private readonly MITEBEX_StringCode _productsStorageDALCode = new MITEBEX_StringCode("productsStorage");
        private readonly MITEBEX_StringCode _productsRequestsStorageDALCode = new MITEBEX_StringCode("productsRequestsStorage");
        private readonly MITEBEX_StringCode _messageTemplatesDALCode = new MITEBEX_StringCode("messageTemplates");
        private readonly MITEBEX_StringCode _messageTemplatesStylesDALCode = new MITEBEX_StringCode("messageTemplatesStyles");
        /// <summary>
        /// One logger shared by all instances of the plugin.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_ProductsServicePlugin));

        public MITEBEX_ProductsServicePlugin(MITEBEX_IPluginsHost host, string pluginProductOrderCodeString) : base(host, pluginProductOrderCodeString)
        {
        }

        protected override void ExecuteConnect(FenreTix.Classes.Security.MITEBEX_IIdentityProfile identity)
        {
            _log.Info("Generating products subsystem...");
            // Naming example: the code becomes "MITEBEX_CurrencyManager", the simple name of the
            // runtime type.
            MITEBEX_CurrencyManager currencyManager = new MITEBEX_CurrencyManager(base.Host);
            currencyManager.Code = new MITEBEX_StringCode(currencyManager.GetType().Name);
            base.ConnectSubSystemToHost(currencyManager, identity);
            MITEBEX_ProductsService productsService = new MITEBEX_ProductsService(base.Host);
            productsService.Code = new MITEBEX_StringCode(productsService.GetType().Name);
            base.ConnectSubSystemToHost(productsService, identity);
            // The products storage is fetched under the same identity and attached to the products
            // service after it has been connected.
            FenreTix.Classes.DataSource.MITEBEX_IDAL dataSourceProvider = 
                    base.DALProvider.GetItem(_productsStorageDALCode, identity);
            productsService.AddDataSource(dataSourceProvider);
            // The finder gets the products service as its parent rather than the host.
            MITEBEX_ProductsFinderService productsFinder = new MITEBEX_ProductsFinderService(productsService);
            productsFinder.Code = new MITEBEX_StringCode(productsFinder.GetType().Name);
            base.ConnectSubSystemToHost(productsFinder, identity);
            // The relational content service is searched from the products service; the two
            // product reference handlers are registered only when it is found, otherwise products
            // get no content-item reference support.
            var relationalService =
                productsService.FindService<FenreTix.Classes.RelationalContents.Web.MITEBEX_RelationalContentItemsService>();
            if (relationalService != null)
            {
                var refRelationProducts = new MITEBEX_ContentItemReferenceTypeHandlerProduct(productsService);
                relationalService.SupportedContentItemsReferencesTypes.Add(refRelationProducts);
                var refLogicalRelOwner = new MITEBEX_ContentItemReferenceTypeHandlerProductLogicalOwner(productsService);
                relationalService.SupportedContentItemsReferencesTypes.Add(refLogicalRelOwner);
            }
            var catalogService = new MITEBEX_ProductsCatalogService(base.Host);
            catalogService.Code = new MITEBEX_StringCode(catalogService.GetType().Name);
            base.ConnectSubSystemToHost(catalogService, identity);
            // The products requests send their messages through the host's messaging service, with
            // the templates (and their styles) of their own storages.
            var requestsService = new MITEBEX_ProductsRequestsSubSystem(base.Host);
            requestsService.Code = new MITEBEX_StringCode(requestsService.GetType().Name);
            base.ConnectSubSystemToHost(requestsService, identity);
            requestsService.AddDataSource(base.DALProvider.GetItem(_productsRequestsStorageDALCode, identity));
            // This lookup runs after ConnectSubSystemToHost, as with the relational service above.
            requestsService.CustomersMessagingSubSystem = requestsService.FindService<FenreTix.Classes.Messaging.MITEBEX_MessagingSubSystem>();
            // The casts to MITEBEX_DAL throw InvalidCastException when the provider returns
            // another MITEBEX_IDAL implementation; a null item passes through as null.
            requestsService.MessageTemplatesSource = (FenreTix.Classes.DataSource.MITEBEX_DAL)base.DALProvider.GetItem(_messageTemplatesDALCode, identity);
            requestsService.MessageTemplatesStylesSource = (FenreTix.Classes.DataSource.MITEBEX_DAL)base.DALProvider.GetItem(_messageTemplatesStylesDALCode, identity);

        }

    }
}
