/*
 * Manages stored products requests and drives the license-approval and activation-key workflows
 * built on them. Collaborating services (licenses, products, contacts, rendering, references) are
 * looked up lazily from the parent or base service and cached in fields. The messaging subsystem
 * and the two template data sources must be assigned through setters before any message is sent.
 * Sending a pending-approval message and processing the customer's answer both render the license
 * text through GetLicenseContent, load a named template through CreateTemplate, send through the
 * messaging subsystem, record a license notification on the request and then save it. A default
 * authorization mapping is kept as instance state, written and read by the XML serialization
 * overrides and handed out only as clones.
 */
namespace FenreTix.Classes.Products
{
    using FenreTix.Classes.Business;
    using FenreTix.Classes.Codes;
    using FenreTix.Classes.DataSource;
    using FenreTix.Classes.DesignPatterns.Factory;
    using FenreTix.Classes.DesignPatterns.Provider;
    using FenreTix.Classes.Events;
    using FenreTix.Classes.Messaging;
    using FenreTix.Classes.RelationalContents;
    using FenreTix.Classes.RelationalContents.Web;
    using FenreTix.Classes.Security;
    using FenreTix.Classes.Services;
    using FenreTix.Classes.Text;
    using FenreTix.Classes.Utils;
    using FenreTix.Classes.Web;
    using FenreTix.Classes.Xml;
    using System;
    using System.Collections.Generic;
    using System.Net.Mail;
    using System.Xml;
    using log4net;
    using System.IO;

    /// <summary>
    /// Typed provider service over MITEBEX_ProductsRequest items that also supplies the default
    /// authorization mapping for new items.
    /// </summary>
    public sealed class MITEBEX_ProductsRequestsSubSystem : MITEBEX_ProviderService<MITEBEX_ProductsRequest>, MITEBEX_IDefaultAuthorizationMappingProvider
    {
        #region internal vars
        #region lazy variables
        /// <summary>
        /// Lazily resolved collaborators: null means not looked up yet, so the getters below fill
        /// them on first access; a lookup that yields null is simply tried again on the next
        /// access.
        /// </summary>
        private MITEBEX_IContentItemsProvider _lazyLicensesProvider = null;
        private MITEBEX_IProductsProvider _lazyProductsProvider = null;
        private MITEBEX_IContactService _lazyCompaniesProvider = null;
        /// <summary>
        /// Assigned only through CustomersMessagingSubSystem; both messaging methods call
        /// SendMessage on it directly, so it has to be set before either of them is used.
        /// </summary>
        private MITEBEX_MessagingSubSystem _customersMessagingSSS = null;
        /// <summary>
        /// Data source holding the XML of message templates, read by CreateTemplate keyed on the
        /// template name; the styles source declared next to it is handed to each new template.
        /// </summary>
        private MITEBEX_DAL _MessageTemplatesSource = null;
        private MITEBEX_DAL _MessageTemplatesStylesSource = null;
        private MITEBEX_ContentItemsRenderingEngine _lazyContentItemsRenderingEngine = null;
        private MITEBEX_ReferencesTransformer _lazyReferencesTransformer = null;
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_ProductsRequestsSubSystem));
        #endregion
        #region constants
        /// <summary>
        /// Element name under which the default authorization mapping is written and read by the
        /// XML serialization overrides.
        /// </summary>
        private const string _defaultItemsAuthorizationMappingTagName = "defaultItemsAuthorizationMapping";
        #endregion
        #region instance members
        /// <summary>
        /// Template mapping for new items; it is never handed out directly, only cloned in
        /// GetNewDefaultItemsAuthorizationMapping, and FromXmlNode replaces it.
        /// </summary>
        private MITEBEX_AuthorizationMapping _defaultItemsAuthorizationMapping = new MITEBEX_AuthorizationMapping();
        #endregion
        #endregion

        #region constructor
        public MITEBEX_ProductsRequestsSubSystem(MITEBEX_IService o) : base(o)
        {
        }
        #endregion

        #region public methods
        public MITEBEX_ReferencesTransformer ReferencesTransformer
        {
            get 
            {
                if (this._lazyReferencesTransformer == null)
                {
                    // Unlike the other lazy collaborators, this one is looked up through the base
                    // service rather than through Parent.
                    this._lazyReferencesTransformer = base.FindService<MITEBEX_ReferencesTransformer>();
                }
                return this._lazyReferencesTransformer;
            }
        }        
        public MITEBEX_IContentItemsProvider LicensesProvider
        {
            get
            {
                if (this._lazyLicensesProvider == null)
                {
                    this._lazyLicensesProvider = this.Parent.FindService<MITEBEX_IContentItemsProvider>();
                }
                return this._lazyLicensesProvider;
            }
        }
        public MITEBEX_IProductsProvider ProductsProvider
        {
            get
            {
                if (this._lazyProductsProvider == null)
                {
                    this._lazyProductsProvider = this.Parent.FindService<MITEBEX_IProductsService>();
                }
                return this._lazyProductsProvider;
            }
        }
        public MITEBEX_IContactService CompaniesProvider
        {
            get
            {
                if (this._lazyCompaniesProvider == null)
                {
                    this._lazyCompaniesProvider = this.Parent.FindService<MITEBEX_IContactService>();
                }
                return this._lazyCompaniesProvider;
            }
        }
        public MITEBEX_ContentItemsRenderingEngine ContentItemsRenderingEngine
        {
            get
            {
                if (this._lazyContentItemsRenderingEngine == null)
                {
                    this._lazyContentItemsRenderingEngine = this.Parent.FindService<MITEBEX_ContentItemsRenderingEngine>();
                }
                return this._lazyContentItemsRenderingEngine;
            }
        }
        public MITEBEX_MessagingSubSystem CustomersMessagingSubSystem
        {
            get 
            {
                return this._customersMessagingSSS;
            }
            set 
            {
                this._customersMessagingSSS = value;
            }
        }

        public MITEBEX_DAL MessageTemplatesSource
        {
            get
            {
                return _MessageTemplatesSource;
            }
            set
            {
                this._MessageTemplatesSource = value;
            }
        }
        public MITEBEX_DAL MessageTemplatesStylesSource
        {
            get
            {
                return _MessageTemplatesStylesSource;
            }
            set
            {
                this._MessageTemplatesStylesSource = value;
            }
        }

		/// <summary>
		/// Convenience overload: checks the four domain objects for null, then delegates to the
		/// key-based overload with their codes and the product's name string; identity is passed
		/// through unchecked.
		/// </summary>
		public MITEBEX_ActivationKeyContainer GetActivationKey(MITEBEX_IContact buyer, MITEBEX_IContact reseller, MITEBEX_ProductOrder productOrder, MITEBEX_Product product, MITEBEX_IIdentityProfile identity)
		{
			if (buyer == null)
			{
				throw new MITEBEX_ArgumentNullException(454, "buyer", "Cannot retrieve the activation key without a valid buyer");
			}
			if (reseller == null)
			{
				throw new MITEBEX_ArgumentNullException(455, "reseller", "Cannot retrieve the activation key without a valid reseller");
			}
			if (productOrder == null)
			{
				throw new MITEBEX_ArgumentNullException(456, "productOrder", "Cannot retrieve the activation key without a valid product order");
			}
			if (product == null)
			{
				throw new MITEBEX_ArgumentNullException(457, "product", "Cannot retrieve the activation key without a valid product");
			}
			return GetActivationKey(buyer.Code, reseller.Code, productOrder.Code, product.NameString, identity);
		}

        /// <summary>
        /// Scans every request visible to identity and returns the first key whose customer,
        /// reseller, order code and product name all match. A miss is not an exception: it returns
        /// a container with a null key and a message carrying searchLevel.
        /// </summary>
        public MITEBEX_ActivationKeyContainer GetActivationKey(MITEBEX_ICode buyerUniversalKey, MITEBEX_ICode resellerUniversalKey, MITEBEX_ICode productOrderUniversalKey, string productName, MITEBEX_IIdentityProfile identity)
        {
            if (buyerUniversalKey == null) 
            {
                throw new MITEBEX_ArgumentNullException(458L, "buyerUniversalKey", "Cannot retrieve the activation key without a valid buyer Universal Key"); 
            }
            if (resellerUniversalKey == null)
            {
                throw new MITEBEX_ArgumentNullException(459L, "resellerUniversalKey", "Cannot retrieve the activation key without a valid reseller Universal Key");             
            }
            if (productOrderUniversalKey == null)
            {
                throw new MITEBEX_ArgumentNullException(460L, "productOrderUniversalKey", "Cannot retrieve the activation key without a valid product order Universal Key");             
            }
            if (productName == null) 
            {
                throw new MITEBEX_ArgumentNullException(461L, "productName", "Cannot retrieve the activation key without a valid product name");
            }

            // Loads and unwraps all requests for the identity, so the cost of each lookup grows
            // with the total number of stored requests.
            MITEBEX_ProductsRequest[] productsRequests = MITEBEX_ItemHandler.UnwrapContainersArray<MITEBEX_ProductsRequest>(this.FindAll(identity));
            // Records how far matching got: 0 no requests, 1 buyer or reseller mismatch, 2 order
            // missing, 3 product name mismatch, 4 order without key container, 5 key found.
            // Because it is reset to 1 for each request, the not-found message reflects the last
            // request scanned, not the deepest: if request A reached 3 and request B, scanned
            // last, reached 1, the message says 1.
            int searchLevel = 0;

            foreach (MITEBEX_ProductsRequest request in productsRequests)
            {
                searchLevel = 1;
                if (request.Customer.Code.Equals(buyerUniversalKey) && request.Reseller.Code.Equals(resellerUniversalKey))
                {
                    searchLevel = 2;
                    if (request.ContainsOrder(productOrderUniversalKey.Value))
                    {
                        searchLevel = 3;
                        MITEBEX_ProductOrder order = request.GetOrder(productOrderUniversalKey.Value);
                        // Product names are compared by exact, case-sensitive string equality; a
                        // mismatch falls through to the next request instead of ending the search.
                        if (order.Product.NameString == productName)
                        {
                            searchLevel = 4;
                            MITEBEX_ActivationKeyContainer activationKey = order.GetActivationKeyContainer();
                            if (activationKey == null)
                            {
                                // At this point searchLevel is 4, so the message tells an order
                                // without a key container apart from a plain miss.
                                return new MITEBEX_ActivationKeyContainer(null, "Internal error in " + this.GetType().FullName + ". Search level = " + searchLevel);
                            }

                            searchLevel = 5;
                            // An invalid key is still returned to the caller; it is only logged at
                            // info level together with the order's XML.
                            if (!activationKey.IsValid)
                            {
                                _log.Info("An expired license was requested for the following product order: " + order.ToXmlDom().OuterXml + ". Search level = " + searchLevel);
                            }

                            return activationKey;
                        }
                    }
                }
            }

            return new MITEBEX_ActivationKeyContainer(null, "Activation key not found for the given identification keys. Search level = " + searchLevel); 
        }


        /// <summary>
        /// For each license code in the request that still has orders pending approval, sends one
        /// confirmation-request message to the developer, records a notification tied to that code
        /// and moves those orders to AskedAndWaitingForCustomerConfirmation. Returns every order
        /// moved; for example, code L1 with two pending orders and L2 with none produce one message
        /// and a two-element array.
        /// </summary>
        public MITEBEX_ProductOrder[] SendMessageToCustomerForPendingLicenseApproval(MITEBEX_ProductsRequest request, MITEBEX_IIdentityProfile identity)
        {
            if (request == null)
            {
                throw new MITEBEX_ArgumentNullException(462L, "request", "Cannot send Pending License Approval message, cause the given request is null");
            }

            List<MITEBEX_ProductOrder> pendingOrders = new List<MITEBEX_ProductOrder>();

            // The template is loaded once, with the service's own Identity rather than the
            // caller's, and reused for every license code; the caller's identity is only used to
            // read the license item.
            MITEBEX_MessageTemplate plat = this.GetPendingLicenseApprovalTemplate(this.Identity);

            string[] licensesCodes = request.GetProductsLicensesCodes();
            foreach (string licenseCode in licensesCodes)
            {
                MITEBEX_ProductOrder[] pendingOrdersWithCurrentLicense = request.GetPendingLicenseApprovalOrders(licenseCode);

                // License codes without pending orders send nothing and leave their orders
                // untouched.
                if (pendingOrdersWithCurrentLicense.Length > 0)
                {
                    string licenseBody = this.GetLicenseContent(request, licenseCode, identity);
                    
                    List<MITEBEX_IContact> targets = new List<MITEBEX_IContact>();
                    // The developer is both the sender argument and the only recipient.
                    targets.Add(request.Developer);

                    // To support some sort of function calls (ie: use the LicenseContentProvider inside the new e-mail)
                    IDictionary<string, object> parameters = new SortedDictionary<string, object>();
                    parameters.Add("ext:ProductsRequest", request);
                    parameters.Add("ext:ProductLicenseCode", licenseCode);

                    MITEBEX_Event notificationEvent = this._customersMessagingSSS.SendMessage(request.Developer, null, targets, plat, licenseBody, string.Empty, false, parameters, true);
                    // The notification links the sent event to the license code; its key is what
                    // ProcessPendingLicenseApproval later receives to find the affected orders.
                    MITEBEX_LicenseNotification notification = new MITEBEX_LicenseNotification(notificationEvent, licenseCode);
                    request.AddNotification(notification);
                    
                    foreach (MITEBEX_ProductOrder order in pendingOrdersWithCurrentLicense)
                    {
                        order.ProductLicenseStatus = MITEBEX_ProductOrderLicenseStatus.AskedAndWaitingForCustomerConfirmation;
                    }

                    pendingOrders.AddRange(pendingOrdersWithCurrentLicense);
                }
            }

            // Saved with a freshly created super-administrator identity rather than the caller's,
            // and saved even when no message was sent, so status changes and notifications persist
            // independently of the caller's identity.
            request.SaveData(MITEBEX_DataSourceSaveMode.DomBasedSave, MITEBEX_IdentityProfile.CreateSuperAdministrator());

            return pendingOrders.ToArray();
        }

        /// <summary>
        /// Applies the customer's answer to the notification named by notificationUniversalKey:
        /// true sets ConfirmedByCustomer and uses the confirmation template, false sets
        /// RejectedByCustomer and uses the rejection template. The outcome message goes to the
        /// developer and is recorded as a new notification for the same license code. The request
        /// is then saved and the applied status returned.
        /// </summary>
        public MITEBEX_ProductOrderLicenseStatus ProcessPendingLicenseApproval(MITEBEX_ProductsRequest request, string notificationUniversalKey, bool buyerCustomerResponse, MITEBEX_IIdentityProfile identity)
        {
            if (request == null)
            {
                throw new MITEBEX_ArgumentNullException(463L, "request", "Cannot process Pending License Approval, cause the given request is null");
            }
            if (string.IsNullOrEmpty(notificationUniversalKey))
            {
                throw new MITEBEX_ArgumentException(464L, "Cannot process Pending License Approval, cause the given notificationUniversalKey is empty or null", "notificationUniversalKey");
            }

            // An unknown key is rejected with exception 465, so the notification must already be
            // recorded on this request, as SendMessageToCustomerForPendingLicenseApproval does.
            MITEBEX_LicenseNotification notification = request.GetNotificationByKey(notificationUniversalKey);
            if (notification == null)
            {
                throw new MITEBEX_ArgumentException(465L, "Cannot process Pending License Approval, cause the given notificationUniversalKey doesn't exists in the request (" + request.Code + ")", "notificationUniversalKey");
            }

            MITEBEX_MessageTemplate template;
            MITEBEX_ProductOrderLicenseStatus productLicenseStatus;

            if (buyerCustomerResponse)
            {
                productLicenseStatus = MITEBEX_ProductOrderLicenseStatus.ConfirmedByCustomer;
                template = this.GetPostLicenseApprovalTemplate(this.Identity);
            }
            else
            {
                productLicenseStatus = MITEBEX_ProductOrderLicenseStatus.RejectedByCustomer;
                template = this.GetPostLicenseRejectTemplate(this.Identity);
            }

            // Every order using the notification's license code gets the new status, not only
            // those still waiting for confirmation.
            MITEBEX_ProductOrder[] ordersWithCurrentLicense = request.GetProductOrdersByLicenseCode(notification.LicenseCode.Value);
            foreach (MITEBEX_ProductOrder order in ordersWithCurrentLicense)
            {
                order.ProductLicenseStatus = productLicenseStatus;    
            }

            string editorialBody = this.GetLicenseContent(request, notification.LicenseCode.Value, identity);
            List<MITEBEX_IContact> targets = new List<MITEBEX_IContact>();
            targets.Add(request.Developer);

            // To support some sort of function calls (ie: use the LicenseContentProvider inside the new e-mail)
            IDictionary<string, object> parameters = new SortedDictionary<string, object>();
            parameters.Add("ext:ProductsRequest", request);
            parameters.Add("ext:ProductLicenseCode", notification.LicenseCode.Value);

            MITEBEX_Event notificationEvent = this._customersMessagingSSS.SendMessage(request.Developer, null, targets, template, editorialBody, string.Empty, true, parameters, true);
            // Reuses the answered notification's license code object, so the new notification
            // refers to the same license as the one being answered.
            MITEBEX_LicenseNotification newNotification = new MITEBEX_LicenseNotification(notificationEvent, notification.LicenseCode);
            request.AddNotification(newNotification);

            // Same persistence rule as the pending-approval path: a DOM-based save under a new
            // super-administrator identity.
            request.SaveData(MITEBEX_DataSourceSaveMode.DomBasedSave, MITEBEX_IdentityProfile.CreateSuperAdministrator());

            return productLicenseStatus;
        }

        private MITEBEX_MessageTemplate GetPostLicenseApprovalTemplate(MITEBEX_IIdentityProfile identity)
        {
            return this.CreateTemplate("ProductOrder_LicenseConfirmedByCustomer", identity);
        }
        private MITEBEX_MessageTemplate GetPendingLicenseApprovalTemplate(MITEBEX_IIdentityProfile identity)
        {
            return this.CreateTemplate("ProductOrder_LicenseConfirmationRequest", identity);
        }
        private MITEBEX_MessageTemplate GetPostLicenseRejectTemplate(MITEBEX_IIdentityProfile identity)
        {
            return this.CreateTemplate("ProductOrder_LicenseRejectedByCustomer", identity);
        }
        /// <summary>
        /// Builds a template from the XML stored under templateKey in MessageTemplatesSource,
        /// styled from MessageTemplatesStylesSource; both data sources must have been assigned. The
        /// loaded node is turned into a string with SafeCastToString and the template is then
        /// parsed from that text.
        /// </summary>
        private MITEBEX_MessageTemplate CreateTemplate(string templateKey, MITEBEX_IIdentityProfile identity)
        {
            MITEBEX_MessageTemplate template = new MITEBEX_MessageTemplate(this._MessageTemplatesStylesSource);
            MITEBEX_ICode code = new MITEBEX_StringCode(templateKey);
            XmlNode templateContent = this._MessageTemplatesSource.LoadData(code, identity);
            string templateContentStr = MITEBEX_Utils.SafeCastToString(templateContent);

            template.FromXmlString(templateContentStr);

            return template;
        }

        /// <summary>
        /// Renders the license content item stored under productLicenseCode into a string, with the
        /// request's contacts and helpers exposed to the rendering as extension objects; both
        /// messaging methods use the result as the message body.
        /// </summary>
        public string GetLicenseContent(MITEBEX_ProductsRequest request, string productLicenseCode, MITEBEX_IIdentityProfile identity)
        {
            if (request == null)
            {
                throw new MITEBEX_ArgumentNullException(466L, "request", "Cannot render the license for a null product request");
            }
            if (!MITEBEX_Utils.HasReadableContent(productLicenseCode))
            {
                throw new MITEBEX_ArgumentException(467L, "Cannot render the license with an invalid code", "productLicenseCode");               
            }

            StringWriter sw = new StringWriter();

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            // The output has no XML declaration and is indented only when DebugMode is on.
            settings.Indent = this.DebugMode;

            XmlWriter xw = XmlWriter.Create(sw, settings);

            MITEBEX_WebContentItemsRenderingEngine renderingEngine = new MITEBEX_WebContentItemsRenderingEngine(this);
            MITEBEX_IItemHandler sourceContent = this.LicensesProvider.GetItem(new MITEBEX_StringCode(productLicenseCode), identity);

            List<MITEBEX_XslExtensionObject> extObjects = this.GetMessagesExtensionObjects(request);

            // The cast through object compiles whatever the static type of DynamicReference is; at
            // runtime an item that is not a MITEBEX_RelationalContentItem throws
            // InvalidCastException.
            renderingEngine.Render((MITEBEX_RelationalContentItem)(object)sourceContent.DynamicReference, string.Empty, extObjects, xw, identity);
            return sw.ToString();
        }

        /// <summary>
        /// Builds the named objects available to the license rendering: the request's three
        /// contacts, a location descriptor rooted at the developer's web page, and the references
        /// transformer.
        /// </summary>
        private List<MITEBEX_XslExtensionObject> GetMessagesExtensionObjects(MITEBEX_ProductsRequest request)
        {
            // The developer must implement MITEBEX_IHasWebInfo and expose a web page that the Uri
            // constructor accepts; otherwise the as cast yields null or the Uri constructor throws
            // while this list is being built.
            return new List<MITEBEX_XslExtensionObject>() 
            {
                new MITEBEX_XslExtensionObject("ext:ProductCustomer", request.Customer), 
                new MITEBEX_XslExtensionObject("ext:ProductReseller", request.Reseller),
                new MITEBEX_XslExtensionObject("ext:ProductDeveloper", request.Developer),
                new MITEBEX_XslExtensionObject("ext:ApplicationLocationDescriptor", new MITEBEX_ApplicationLocationDescriptor(this, new Uri((request.Developer as MITEBEX_IHasWebInfo).WebPage), string.Empty)),
                new MITEBEX_XslExtensionObject("ext:ReferencesTransformer", this.ReferencesTransformer)
            };
        }
        #endregion

        #region overriden provider methods
        /// <summary>
        /// Items of this service are kept by a plain MITEBEX_Provider instance.
        /// </summary>
        protected override MITEBEX_Provider GetNewItemsProviderInstance()
        {
            return new MITEBEX_Provider();
        }

        /// <summary>
        /// Creates the factory that builds products requests from the given data source, wiring in
        /// the contacts and products providers; reading those properties here triggers their lazy
        /// lookup if it has not happened yet.
        /// </summary>
        protected override MITEBEX_IAbstractFactory AllocatesFactory(MITEBEX_IDAL appoDS)
        {
            if (appoDS == null)
            {
                throw new MITEBEX_ArgumentNullException(468L, "appoDS", "Cannot generate a factory using a null datasource");
            }
            
            _log.Info("Generating a new factory for the datasource " + appoDS + "");
            MITEBEX_ProductsRequestFactory factory = new MITEBEX_ProductsRequestFactory(appoDS, this.CompaniesProvider, this.ProductsProvider);
            
            return factory;
        }

        public override string Name
        {
            get
            {
                return "Product Requests SubSystem";
            }
        }
        #endregion

        #region hand-made methods
        /// <summary>
        /// Overload that generates a fresh MITEBEX_ProductsRequestCode and delegates to the full
        /// GetNewItem.
        /// </summary>
        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, string description, MITEBEX_IContact buyer, MITEBEX_IContact reseller, bool saveIntoRepository,
            MITEBEX_CacheBehaviour lib)
        {
            return this.GetNewItem(identity, new MITEBEX_ProductsRequestCode(), description, buyer, reseller, saveIntoRepository, lib);
        }
        /// <summary>
        /// Creates a new request through the internal provider, fills its code, description,
        /// customer and reseller, and wraps it in a container with the given cache behaviour and
        /// the default item evaluator. The request is written to the repository only when
        /// saveIntoRepository is true.
        /// </summary>
        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, MITEBEX_ProductsRequestCode code, string description, MITEBEX_IContact buyer, MITEBEX_IContact reseller, bool saveIntoRepository,
            MITEBEX_CacheBehaviour lib)
        {
            if ((MITEBEX_PrefixedTimeCode) code == null)
            {
                throw new MITEBEX_ArgumentNullException(469L, "code", "Cannot create a new Products Request without a valid code");
            }
            if (buyer == null)
            {
                throw new MITEBEX_ArgumentNullException(470L, "buyer", "Cannot create a new Products Request without a valid buyer company");
            }
            if (reseller == null)
            {
                throw new MITEBEX_ArgumentNullException(471L, "reseller", "Cannot create a new Products Request without a valid reseller company");
            }

            Type itemType = typeof(MITEBEX_ProductsRequest);
            MITEBEX_ProductsRequest newRequest = (MITEBEX_ProductsRequest) base.Provider.GetNewItemInstanceFromType(itemType, identity);
            newRequest.Code = code;
            newRequest.Description = MITEBEX_Utils.SafeCastToString(description);
            newRequest.Customer = buyer;
            newRequest.Reseller = reseller;

            MITEBEX_IItemHandler container = base.Provider.GetNewItemContainer(newRequest, lib, base.DefaultItemEvaluator);
            // A container that fails SafeCheck is reported as service exception 1188 instead of
            // being returned.
            if (!MITEBEX_ItemHandler.SafeCheck(container))
            {
                throw new MITEBEX_ServiceException(1188L, this, "Unexpected: the internal provider was not able to generate a new item of type " + itemType + ". Container = " + MITEBEX_ItemHandler.ToString(container));
            }

            if (saveIntoRepository)
            {
                // Unlike the messaging methods, this save uses the caller's identity and save mode
                // None.
                newRequest.SaveData(MITEBEX_DataSourceSaveMode.None, identity);
            }
            return container;
        }

        /// <summary>
        /// Matches requests containing the words of searchString, where DemandsAll requires every
        /// word to be present, and unwraps the matching containers into items.
        /// </summary>
        public override MITEBEX_ProductsRequest[] FindAsArrayBySearchString(string searchString, MITEBEX_IIdentityProfile identity)
        {
            MITEBEX_ProductsRequestContainsWords match = new MITEBEX_ProductsRequestContainsWords(searchString, MITEBEX_MatchOperator.DemandsAll);
            MITEBEX_IItemHandler[] containers = this.Provider.FindAll(match.Match, identity);
            return MITEBEX_ItemHandler.UnwrapContainersArray<MITEBEX_ProductsRequest>(containers);
        }
        #endregion

        #region IDefaultAuthorizationMappingProvider Members

        /// <summary>
        /// Returns a clone, so callers can change the mapping of a new item without altering the
        /// stored default.
        /// </summary>
        public MITEBEX_IAuthorizationMapping GetNewDefaultItemsAuthorizationMapping()
        {
            return (MITEBEX_AuthorizationMapping)this._defaultItemsAuthorizationMapping.Clone();
        }

        #endregion

        #region MITEBEX_XmlSerializableDeserializable members
        /// <summary>
        /// Writes the base service state first and then the default mapping under its tag;
        /// FromXmlNode reads them in the same order.
        /// </summary>
        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);

            // The default items authorization mapping
            this.SerializationProcessor.SerializeIntoXmlNode(parentNode, this._defaultItemsAuthorizationMapping, _defaultItemsAuthorizationMappingTagName) ;
        }

        /// <summary>
        /// Restores base state, then replaces the default mapping with the one found under its tag.
        /// The mapping is cleared before loading, so if deserialization fails the field keeps the
        /// emptied instance, and the failure is rethrown as deserialization exception 1120 with the
        /// cause attached.
        /// </summary>
        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);

            // Deserializing the default items authorization mapping
            try
            {
                // First, making sure the current items are removed
                this._defaultItemsAuthorizationMapping.Clear();

                // And then, fill by the given set of items
                this._defaultItemsAuthorizationMapping = this.SerializationProcessor.FromParentXmlNode<MITEBEX_AuthorizationMapping>(nodo, this._defaultItemsAuthorizationMapping, _defaultItemsAuthorizationMappingTagName, this._defaultItemsAuthorizationMapping);
            }
            catch (Exception e)
            {
                throw new MITEBEX_DeserializationException(1120L, "Unable to deserialize from xml node", e);
            }
        }
        #endregion
    }
}
