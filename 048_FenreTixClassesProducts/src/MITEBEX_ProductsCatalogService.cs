/*
 * Manages a product catalog stored as content items. Categories form a tree: each parent holds
 * references to its child categories, and each child records its parent code in its own extended
 * properties. Products are kept by the products service. Each product is shown by per-culture
 * presenter items, which categories reference and which point back at their category. Creating or
 * updating a product first strips old presenter links from the product's categories, then saves
 * the product, rebuilds its presenters and attaches them to every culture variant of each logical
 * owner. Deletions cascade in a fixed order: child categories, then the products they show, then
 * the parent link, then the item itself.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

using FenreTix.Classes.Drawing;
using FenreTix.Classes.Security;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Text;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Products;
using FenreTix.Classes.IO;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Services;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Translations;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.MetaData;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.RelationalContents.Web;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.DesignPatterns.Factory;


namespace FenreTix.Classes.Products {


    /// <summary>
    /// Ties together the products service, the content and category providers, thumbnails and
    /// translation; its configuration (root category, prices lists) round-trips through XML and is
    /// set by FromXmlNode or Reset.
    /// </summary>
    public class MITEBEX_ProductsCatalogService : MITEBEX_Service {
        /// <summary>
        /// Keys for category and presenter extended properties; viewPriority and webPubblicationUri
        /// are also copied onto the parent's reference, so a listing can read them without loading
        /// the child item.
        /// </summary>
        public const string CUSTOM_CODE_PARAM_NAME = "customCode";
        public const string WEB_PUBBLICATION_URI_PARAM_NAME = "webPubblicationUri";
        public const string VIEW_PRIORITY_PARAM_NAME = "viewPriority";
        public const string PARENT_CATEGORY_CODE_PARAM_NAME = "parentCategoryCode";
        public const string CATEGORY_GROUP_NAME_PARAM_NAME = "categoryGroupName";
        public const string PRODUCT_TAG = "PRODUCT";
        public const string CATEGORY_TAG = "PRODUCT_CATEGORY";
        /// <summary>
        /// Used both as the renderingStyle of a category and as the ValueContentType of the
        /// reference from its parent; RemoveChildCategories and the catalog clearing code find
        /// child categories by this value, so it must match what
        /// BindCategoryPresentationToParentCategory writes.
        /// </summary>
        public const string CATEGORY_RENDERING_STYLE = "ProductsCategory";
        /// <summary>
        /// Tags a presenter's renderingStyle and the type of the presenter's reference back to its
        /// product; the catalog clearing pass deletes content items carrying this style.
        /// </summary>
        public const string PRODUCT_RENDERING_STYLE = "Product";
        public const string CHILD_CATEGORY_REFERENCE_TYPE = "ProductsCategory";
        /// <summary>
        /// Has the same text as PRODUCT_RENDERING_STYLE; GenerateProductAsset writes references
        /// with PRODUCT_RENDERING_STYLE, and DeleteProductByPresentationCode finds them by this
        /// constant, so the two values must stay equal.
        /// </summary>
        public const string BOUND_PRODUCT_REFERENCE_TYPE = "Product";
        /// <summary>
        /// Reference type AttachPresenterToLogicalOwners gives a category's link to a presenter;
        /// RemoveProductsFromCategory treats it like a product link.
        /// </summary>
        public const string BOUND_PRODUCT_PRESENTER_REFERENCE_TYPE = "ProductPresenter";
        /// <summary>
        /// Keys written on each localized presenter to record the category it was last attached to;
        /// DeleteProductPresentations reads the first one to know which category's reference to
        /// remove.
        /// </summary>
        public const string BOUND_PARENT_LOGICAL_OWNER_PARAM_NAME = "ParentLogicalOwner";
        public const string BOUND_PARENT_LOGICAL_OWNER_NAME_PARAM_NAME = "ParentLogicalOwnerName";
        public const string BOUND_PARENT_LOGICAL_OWNER_WEB_PUBBLICATION_URI_PARAM_NAME = "ParentLogicalOwnerWebPubblicationUri";
        /// <summary>
        /// Tag names shared by SerializeIntoXmlNode and FromXmlNode; renaming one side breaks the
        /// round trip.
        /// </summary>
        private const string _pricesListsTagName = "pricesLists";
        private const string _rootCategoryCodeTagName = "rootCategoryCode";

        /// <summary>
        /// Culture-neutral code of the catalog root; each culture's root is derived from it with
        /// GetLocalizedCodeFromLocalizedCode. It is the parent of any category created without one,
        /// and the catalog clearing pass never deletes it.
        /// </summary>
        public MITEBEX_ILocalizedPrefixedTimeCode RootCategoryCode { get; set; }

        /// <summary>
        /// Provides the "All" security set applied to every category and presenter this service
        /// saves.
        /// </summary>
        private MITEBEX_WebConfigurationSchemas _securitySchemas = new MITEBEX_WebConfigurationSchemas();
        public MITEBEX_ProductsCatalogService(MITEBEX_IService o)
            : base(o) {

        }

        #region Configurazione
        /// <summary>
        /// Serialized under the "pricesListCode" tag; FromXmlNode gives an empty string when the
        /// tag is missing, and Reset does not change it.
        /// </summary>
        [Description("The ID of the prices list that owns this price")]
        [Browsable(true)]
        public String DefaultPricesListCode { get; set; }

        /// <summary>
        /// Empty list after Reset or when the tag is absent from the XML.
        /// </summary>
        [Browsable(true)]
        [Description("The supported prices lists")]
        public MITEBEX_ProductsPricesListsList PricesLists { get; set; }
        #endregion


        #region proprieta lazy
        /// <summary>
        /// Each lazy property resolves its service with FindService on first read and keeps it in
        /// the field; a null result is not kept, so the lookup runs again on the next read.
        /// </summary>
        private MITEBEX_ThumbnailService _lazyThumbnailService = null;
        public MITEBEX_ThumbnailService ThumbnailService {
            get {
                if (_lazyThumbnailService == null) {
                    _lazyThumbnailService = FindService<MITEBEX_ThumbnailService>();
                }
                return _lazyThumbnailService;
            }
        }

        private MITEBEX_GlobalizationService _lazyGlobalizationService = null;
        public MITEBEX_GlobalizationService GlobalizationService {
            get {
                if (_lazyGlobalizationService == null) {
                    _lazyGlobalizationService = FindService<MITEBEX_GlobalizationService>();
                }
                return _lazyGlobalizationService;
            }
        }

        /// <summary>
        /// Reset and FromXmlNode both read DefaultLogicalOwnerCode through this property, so the
        /// products service must be resolvable before configuration is loaded.
        /// </summary>
        private MITEBEX_ProductsService _lazyProductsService;
        public MITEBEX_ProductsService ProductsService {
            get {
                if (_lazyProductsService == null) {
                    _lazyProductsService = FindService<MITEBEX_ProductsService>();
                }
                return _lazyProductsService;
            }
        }


        private MITEBEX_RelationalContentItemsService _lazyCategoriesProvider;
        /// <summary>
        /// Same service type as ContentsProvider; each property keeps its own cached lookup, and
        /// the class uses this one for category items.
        /// </summary>
        public MITEBEX_RelationalContentItemsService CategoriesProvider {
            get {
                if (_lazyCategoriesProvider == null) {
                    _lazyCategoriesProvider = FindService<MITEBEX_RelationalContentItemsService>();
                }
                return _lazyCategoriesProvider;
            }
        }

        private MITEBEX_RelationalContentItemsService _lazyContentsProvider;
        /// <summary>
        /// Used for presenter items; resolves the same service type as CategoriesProvider.
        /// </summary>
        public MITEBEX_RelationalContentItemsService ContentsProvider {
            get {
                if (_lazyContentsProvider == null) {
                    _lazyContentsProvider = FindService<MITEBEX_RelationalContentItemsService>();
                }
                return _lazyContentsProvider;
            }
        }


        private MITEBEX_TranslatorService _lazyTranslationService;
        /// <summary>
        /// Read only when a product is saved with automaticTranslationIfAvailable set.
        /// </summary>
        public MITEBEX_TranslatorService TranslationService {
            get {
                if (_lazyTranslationService == null) {
                    _lazyTranslationService = FindService<MITEBEX_TranslatorService>();
                }
                return _lazyTranslationService;
            }
        }

        #endregion

        #region Nuovo Metodi Public
        /// <summary>
        /// Thin pass-through to the products service; UpdateProductFilesByCustomCode uses it to
        /// find the products whose presenters get new files.
        /// </summary>
        public MITEBEX_IItemHandler[] FindProductsByCustomCode(MITEBEX_ICode customerDefinedCode, MITEBEX_IIdentityProfile identity) {
            return this.ProductsService.FindByCustomCode( customerDefinedCode,  identity);
        }


        /// <summary>
        /// Full product save in three stages. First, old presenter links are removed from the
        /// categories of every product that already has this customer code. Then the product record
        /// is written by the products service. Then GenerateProductAsset rebuilds the presenters
        /// and reattaches them. shortDescription, description, files and the translation flag are
        /// not given to the products service; only the presenters use them. The returned asset
        /// lists only presenters that existed before this call, and their rendering caches are
        /// dropped at the end so they are redrawn with the new data.
        /// </summary>
        public MITEBEX_MultiCultureProductAsset CreateOrUpdateProduct(MITEBEX_IIdentityProfile identity, MITEBEX_ICode code, MITEBEX_LocalizedStrings name, MITEBEX_LocalizedStrings friendlyName,
                                                     MITEBEX_LocalizedStrings shortDescription, MITEBEX_LocalizedTextParagraphsLists description,
                                                     MITEBEX_ICode licenseCode, String versionCodeName, Version version, DateTime versionReleaseDate, MITEBEX_ICode[] logicalOwners,
                                                     MITEBEX_ProductPackaging packaging, MITEBEX_ProductPubblication pubblication, MITEBEX_ProductVariantsList variants,
                                                     MITEBEX_ICode customerDefinedCode, XmlDocument metadata, MITEBEX_IXmlSerializablePropertyBag extendedProperties, MITEBEX_FileDescriptor[] files,
                                                     MITEBEX_ProductBrand brand, MITEBEX_ProductExtendedInfoList extendedInfoList, 
                                                     Boolean automaticTranslationIfAvailable, Boolean saveIntoRepository, MITEBEX_CacheBehaviour lib) {

            // Rimozione presentation del prodotto dalle categorie associate
            //
            RemoveProductPresentationsFromCategoriesByCustomerDefinedProductCode(identity, customerDefinedCode);




            // The saved product comes back wrapped in a handler; GenerateProductAsset unwraps it
            // and reads its name, presentations and logical owners from the stored object, not
            // from these arguments.
            MITEBEX_IItemHandler newProductHandler = this.ProductsService.CreateOrUpdate(
                identity, code, name, friendlyName, licenseCode, versionCodeName, version, versionReleaseDate, logicalOwners,
                packaging, pubblication, variants, customerDefinedCode, metadata, extendedProperties,
                brand, extendedInfoList, saveIntoRepository, lib);

            MITEBEX_MultiCultureProductAsset multiCultureProductAsset = GenerateProductAsset(newProductHandler, shortDescription, description, files, automaticTranslationIfAvailable, identity);
            // Presenters created during this call are not in PresentersHandlers, so only
            // pre-existing presenters have their cache dropped.
            if (multiCultureProductAsset != null && multiCultureProductAsset.PresentersHandlers != null) {
                foreach (MITEBEX_IItemHandler presenterHandler in multiCultureProductAsset.PresentersHandlers) {
                    this.ContentsProvider.RemoveRenderingCache(presenterHandler.Code, identity);
                }
            }
            return multiCultureProductAsset;
        }

        /// <summary>
        /// For every product found by the customer code, visits each logical owner that exists as a
        /// category: it drops the category's rendering cache, removes each reference whose value
        /// equals one of the product's presentation codes, and saves the category. Owner codes are
        /// looked up exactly as stored on the product; no per-culture variants are derived as in
        /// AttachPresenterToLogicalOwners. The category is saved with mode Always even when no
        /// reference was removed.
        /// </summary>
        private void RemoveProductPresentationsFromCategoriesByCustomerDefinedProductCode(MITEBEX_IIdentityProfile identity, MITEBEX_ICode customerDefinedCode) {
            MITEBEX_IItemHandler[] products = this.ProductsService.FindByCustomCode(customerDefinedCode, identity);
            if (products != null) {
                foreach (MITEBEX_IItemHandler productHandler in products) {
                    // The cast can yield null for a handler that does not wrap an MITEBEX_Product,
                    // and the following loop would then throw.
                    MITEBEX_Product product = productHandler.DynamicReference as MITEBEX_Product;
                    foreach (MITEBEX_StringCode logicalOwner in product.LogicalOwners) {
                        if (this.CategoriesProvider.Exists(logicalOwner, identity)) {
                            MITEBEX_RelationalContentItem category = this.CategoriesProvider.GetItem(logicalOwner, identity).DynamicReference as MITEBEX_RelationalContentItem;
                            this.CategoriesProvider.RemoveRenderingCache(category.Code, identity);
                            foreach (MITEBEX_StringCode presentationCode in product.Presentations) {
                                // References are matched by their Value string, so a presentation
                                // code appearing in a category through any reference type is
                                // removed.
                                MITEBEX_IContentItemReference presentationReference = category.ReferencesList.Where(r => r.Value == presentationCode.Value).FirstOrDefault();
                                if (presentationReference != null) {
                                    category.ReferencesList.Remove(presentationReference);
                                }
                            }
                            category.SaveData(MITEBEX_DataSourceSaveMode.Always, identity);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds or refreshes the presenters of a product that has just been saved. First it
        /// records which presenters already exist. Next it adds every presenter code to the
        /// product's Presentations list and saves the product once. Then, for each presenter, it
        /// translates if asked, links the product, sets rendering and metadata properties, applies
        /// security, saves, replaces files, writes web meta tags for the presenter's culture, saves
        /// again and attaches it to the product's logical owners. Any presenter handler that does
        /// not wrap a relational content item raises InvalidOperationException.
        /// </summary>
        private MITEBEX_MultiCultureProductAsset GenerateProductAsset(MITEBEX_IItemHandler newProductHandler, MITEBEX_LocalizedStrings shortDescription, MITEBEX_LocalizedTextParagraphsLists description, MITEBEX_FileDescriptor[] files, Boolean automaticTranslationIfAvailable, MITEBEX_IIdentityProfile identity) {

            _log.Debug("GenerateProductAsset: " + shortDescription);

            MITEBEX_Product newProduct = newProductHandler.DynamicReference as MITEBEX_Product;
            MITEBEX_MultiCultureProductAsset productAsset = new MITEBEX_MultiCultureProductAsset();
            productAsset.ProductHandler = newProductHandler;

            // The product's stored presentation codes are converted to content-item codes so
            // GetNewMultiCultureItem can return handlers for presenters the product already has,
            // together with any it creates.
            IEnumerable<MITEBEX_ILocalizedPrefixedTimeCode> codes = MITEBEX_UtilsCodes.Convert<MITEBEX_StringCode, MITEBEX_ILocalizedPrefixedTimeCode, MITEBEX_ContentItemCode>(newProduct.Presentations, false,false);
            MITEBEX_IItemHandler[] presentersHandlers = this.ContentsProvider.GetNewMultiCultureItem(identity, codes, newProduct.Name, newProduct.FriendlyName, shortDescription, description);
            List <MITEBEX_IItemHandler> mcastPresentersHandlers = new List<MITEBEX_IItemHandler>();

            // Check if exists and bind to the product
            foreach (MITEBEX_IItemHandler presenterHandler in presentersHandlers) {
                _log.Info("Checking existence of presenter " + presenterHandler.Code);
                if (presenterHandler.CreatorProvider.Exists(presenterHandler.Code, identity)) {
                    _log.Info("Presenter  EXISTS with code" + presenterHandler.Code);

                    mcastPresentersHandlers.Add(presenterHandler);
                } else {
                    _log.Warn("Presenter DOES NOT EXISTS with code" + presenterHandler.Code);

                }

            }
            productAsset.PresentersHandlers = mcastPresentersHandlers.ToArray();

            // This first pass only updates the in-memory presentation list; a null presenter
            // throws here, before the product is saved again.
            foreach (MITEBEX_IItemHandler presenterHandler in presentersHandlers) {
                MITEBEX_RelationalContentItem productPresenter = presenterHandler.DynamicReference as MITEBEX_RelationalContentItem;
                if (productPresenter == null) {
                    throw new InvalidOperationException("Cannot add a RCI presenter to the product " + newProduct);
                }

                // Avoids duplicates by comparing code values: with Presentations holding A and B
                // and handlers for A, B and C, only C is added.
                if(newProduct.Presentations.Where(pr => pr.Value == productPresenter.Code.Value).FirstOrDefault() == null)
                    newProduct.Presentations.Add(new MITEBEX_StringCode(productPresenter.Code.Value));
            }
            // Saved after the list is complete, so that later deletions that walk Presentations
            // reach every presenter.
            newProduct.SaveData(MITEBEX_DataSourceSaveMode.Always, identity);

            foreach (MITEBEX_IItemHandler presenterHandler in presentersHandlers) {

                MITEBEX_RelationalContentItem productPresenter = presenterHandler.DynamicReference as MITEBEX_RelationalContentItem;
                if (productPresenter == null) {
                    throw new InvalidOperationException("Cannot add the product '" + newProduct + "' to a null RCI presenter");
                }
                // The presenter is translated into its own culture using the translator service.
                if (automaticTranslationIfAvailable) {
                    productPresenter.TranslateTo(productPresenter.Culture, this.TranslationService);
                }

                if(productPresenter.ReferencesList.Where( r => r.Value == newProduct.Code.Value).FirstOrDefault() == null) {  // Ensure that the product is not added as reference if it already exists on the reference list
                    // The reference's value is the product code, and its type "Product" is what
                    // DeleteProductByPresentationCode looks for to get from a presenter back to
                    // its product.
                    MITEBEX_ContentItemReference prodRef = new MITEBEX_ContentItemReference(productPresenter, newProduct.NameString, newProduct.Code.Value);

                    prodRef.ValueContentType = PRODUCT_RENDERING_STYLE;
                    productPresenter.ReferencesList.Add(prodRef);
                }


                // The catalog clearing pass deletes only items whose renderingStyle is Product or
                // ProductsCategory, so this tag marks the presenter as catalog content.
                productPresenter.ExtendedProperties["renderingStyle"] = PRODUCT_RENDERING_STYLE;

                productPresenter.ApplySecuritySet(_securitySchemas.Schemas["All"]);

                productPresenter.ExtendedProperties["metaDataDynamicLoader"] = ProductsService.Code.Value;
                productPresenter.ExtendedProperties["metaDataDynamicReferenceKey"] = newProduct.Code.Value;
                // "1" only when some reference is neither a thumbnail nor the product link. For
                // example, a reference list holding one Thumbnail and one Product entry gives "0".
                // The count uses the references present before the file replacement below.
                productPresenter.ExtendedProperties["showReferencesTable"] = productPresenter.ReferencesList.Count(r => r.ValueContentType != "Thumbnail" && r.ValueContentType != PRODUCT_RENDERING_STYLE) > 0 ? "1" : "0";

          
                // Saved before the files are swapped, so the security set and properties are
                // already stored if the file steps throw.
                productPresenter.SaveData(MITEBEX_DataSourceSaveMode.Always, identity);

                // All four removal flags are set and the full set passed in is then added, so
                // presenter files are replaced, not merged; an empty set leaves the presenter with
                // none.
                productPresenter.RemoveFiles(true, true, true, true);
                productPresenter.AddFiles(files, ThumbnailService);


                // The keywords and description are picked for the presenter's RFC 1766 culture
                // name; when the product has no such dictionary, an empty string is stored.
                productPresenter.ExtendedProperties["webMetaTagsKeywords"] = (newProduct.Pubblication.WebMetaKeywords != null ? newProduct.Pubblication.WebMetaKeywords[productPresenter.RFC1766CultureName] : String.Empty).SafeCastToString();
                productPresenter.ExtendedProperties["webMetaTagsDescription"] = (newProduct.Pubblication.WebMetaDescription != null ? newProduct.Pubblication.WebMetaDescription[productPresenter.RFC1766CultureName] : String.Empty).SafeCastToString();
                // The second save stores the meta tags written after the files were attached.
                productPresenter.SaveData(MITEBEX_DataSourceSaveMode.Always, identity);


                // Called once per presenter, and each call walks every supported culture; the
                // lookup-before-add in AttachPresenterToLogicalOwners stops this from producing
                // duplicate references.
                AttachPresenterToLogicalOwners(identity, newProduct.LogicalOwners.ToArray(), productPresenter);
            }


            return productAsset;
        }

        /// <summary>
        /// Returns null for a null input and an empty array for an empty one; otherwise one
        /// descriptor is parsed from each element, in the same order.
        /// </summary>
        public MITEBEX_FileDescriptor[] GetFilesDescriptors(XmlElement[] files) {
            MITEBEX_FileDescriptor[] ret = null;
            if (files != null) {
                ret = new MITEBEX_FileDescriptor[files.Length];
                for (Int32 i = 0; i < files.Length; i++) {
                    MITEBEX_FileDescriptor currFileDescriptor = new MITEBEX_FileDescriptor();
                    currFileDescriptor.FromXmlNode(files[i]);
                    ret[i] = currFileDescriptor;
                }
            }
            return ret;
        }



        /// <summary>
        /// XML-facing wrapper: parent and custom codes become null when the descriptor's text has
        /// no readable content, which makes the category hang from the root and always be created
        /// new. It runs under the service's own Identity and returns one code per category item
        /// created or updated.
        /// </summary>
        public String[] CreateOrUpdateCategories(Due_ProductsCatalogCategoryCreateOrUpdateDescriptor descriptor) {
            
            MITEBEX_LocalizedTextParagraphsLists description = new MITEBEX_LocalizedTextParagraphsLists(descriptor.Description);
            MITEBEX_FileDescriptor[] files = GetFilesDescriptors(descriptor.Files);

            MITEBEX_IItemHandler[] categories = this.CreateOrUpdateCategories(descriptor.ParentCategoryCode.HasReadableContent() ? new MITEBEX_ContentItemCode(descriptor.ParentCategoryCode) : null,
                                                                          new MITEBEX_LocalizedStrings(descriptor.ShortName, true), new MITEBEX_LocalizedStrings(descriptor.Name, true),
                                                                          new MITEBEX_LocalizedStrings(descriptor.ShortDescription, true), description, files, descriptor.CustomCode.HasReadableContent() ? new MITEBEX_StringCode(descriptor.CustomCode) : null, descriptor.ViewPriority,
                                                                          descriptor.WebPubblicationUri, new MITEBEX_LocalizedStrings(descriptor.GroupName, true),
                                                                          Identity);

            return categories.Select( c => c.Code.Value).ToArray();
        }

        /// <summary>
        /// For each product with the given custom code, removes the first variant whose code
        /// matches and saves with OnWriteAccess. When the flag is set and the product has no
        /// variants left, the product and its presenters are deleted. Returns true if any variant
        /// was removed or any product was deleted; a code matching no variant on any product
        /// returns false, unless a product is deleted.
        /// </summary>
        public bool DeleteProductVariantByCustomCodeAndVariantCustomCode(string customProductCode, string customProductVariantCode, bool deleteProductIfVariantsListIsEmpty) {

            if (_log.IsDebugEnabled) {
                _log.DebugFormat("DeleteProductVariantByCustomCodeAndVariantCustomCode: customProductCode={0}; customProductVariantCode={1}; deleteProductIfVariantsListIsEmpty={2}",
                    customProductCode, customProductVariantCode, deleteProductIfVariantsListIsEmpty);
            }
          

            MITEBEX_IItemHandler[] products = this.ProductsService.FindByCustomCode(new MITEBEX_StringCode(customProductCode), Identity);

            Boolean dirty = false;
            foreach (MITEBEX_IItemHandler product in products) {
                // A direct cast, so a handler that does not wrap a product raises
                // InvalidCastException here rather than being skipped.
                MITEBEX_Product p = (MITEBEX_Product)product.DynamicReference;

                if (_log.IsDebugEnabled) {
                    _log.Debug("DeleteProductVariantByCustomCodeAndVariantCustomCode: product=" + p );
                }

                var variants = p.Variants;

                // Cerco la variante associata con il codice indicata dal parametro customProductVariantCode
                var pv = variants.Where(v => v.Code.Value == customProductVariantCode).FirstOrDefault();
                if(pv != null) {
                    if (_log.IsDebugEnabled) {
                        _log.Debug("DeleteProductVariantByCustomCodeAndVariantCustomCode: Variant FOUND by code " + customProductVariantCode + " on product " + p);
                    }
                    p.Variants.Remove(pv);
                    dirty = true;
                    p.SaveData(MITEBEX_DataSourceSaveMode.OnWriteAccess, Identity);
                } else {
                    if (_log.IsWarnEnabled) {
                        _log.Warn("DeleteProductVariantByCustomCodeAndVariantCustomCode: Variant NOT FOUND by code " + customProductVariantCode + " on product " + p);
                    }
                }

                if (_log.IsDebugEnabled) {
                    _log.Debug("DeleteProductVariantByCustomCodeAndVariantCustomCode: product.Variants.Count=" + p.Variants.Count);
                }
               // Se il prodotto non ha più delle varianti, allora lo elimino.
                if (p.Variants.Count == 0) {
                    if (deleteProductIfVariantsListIsEmpty) {
                        this.DeleteProduct(p, Identity);

                        dirty = true;
                    }
                }
            }
            return dirty;

        }

        /// <summary>
        /// Only the first product found is used; returns null when none match, otherwise that
        /// product's variants list serialized as an element.
        /// </summary>
        public XmlElement GetProductVariantsByCustomCode(String customProductCode) {

            MITEBEX_IItemHandler[] products = this.ProductsService.FindByCustomCode(new MITEBEX_StringCode(customProductCode), Identity);
            if(products == null || products.Length == 0) {
                return null;
            } 
            MITEBEX_Product p = (MITEBEX_Product)products[0].DynamicReference;
            return (XmlElement)p.Variants.ToXmlNode() ;

        }

        // Restituisce il codice delle sue presentazioni dato il codice proprietario
        public string[] FindProductPresentersByCustomProductCodeAndCulture(string customProductCode, string cultureName) {

            // Only the first product matching the custom code is used; null is returned when there
            // is none.
            MITEBEX_IItemHandler[] products = this.ProductsService.FindByCustomCode(new MITEBEX_StringCode(customProductCode), Identity);
            if (products == null || products.Length == 0) {
                return null;
            }
            MITEBEX_Product p = (MITEBEX_Product)products[0].DynamicReference;

            MITEBEX_StringCodesList _presentations = p.Presentations;
            // Each presentation code is parsed to read its culture, and the name must equal
            // cultureName exactly: "it-IT" selects only codes whose culture name is "it-IT".
            MITEBEX_StringCode[] _localizedPresentations = _presentations.Where(pc =>  new MITEBEX_ContentItemCode(pc.Value).Culture.Name == cultureName ).ToArray();

            return MITEBEX_Utils.ObjectArrayToStringArray(_localizedPresentations);
        }

        /// <summary>
        /// String and XML overload of CreateOrUpdateProduct. Each optional XML part is parsed only
        /// when given; otherwise null is passed on. Text codes with no readable content become
        /// null. Metadata is always null here, and the save always goes into the repository with
        /// cache behaviour Renew. Returns the code of the saved product.
        /// </summary>
        public String CreateOrUpdateProduct(String code, XmlElement name, XmlElement friendlyName,
                                            XmlElement shortDescription, XmlElement description,
                                            String licenseCode, String versionCodeName, String version, DateTime versionReleaseDate, String[] logicalOwners, XmlElement packaging,
                                            XmlElement pubblication, XmlElement variants, String customerDefinedCode,
                                            XmlElement[] files, XmlElement brand,
                                            XmlElement extendedInfo, XmlElement extendedProperties, Boolean automaticTranslationIfAvailable
            ) {
            // Stays null when no owners are given, so the product service receives null rather
            // than an empty array.
            List<MITEBEX_ICode> owners = null;
            if (logicalOwners != null) {
                owners = new List<MITEBEX_ICode>();
                foreach (String _logicalOwner in logicalOwners) {
                    owners.Add(new MITEBEX_StringCode(_logicalOwner));
                }
            }

            MITEBEX_ProductPackaging _packaging = null;
            if (packaging != null) {
                _packaging = new MITEBEX_ProductPackaging();
                _packaging.FromXmlNode(packaging);
            }

            MITEBEX_ProductExtendedInfoList _extendedInfo = null;
            if (extendedInfo != null) {
                _extendedInfo = new MITEBEX_ProductExtendedInfoList();
                _extendedInfo.FromXmlNode(extendedInfo);
            }

            MITEBEX_ProductPubblication _pubblication = null;
            if (pubblication != null) {
                _pubblication = new MITEBEX_ProductPubblication();
                _pubblication.FromXmlNode(pubblication);
            }

            MITEBEX_ProductVariantsList _variants = null;
            if (variants != null) {
                _variants = new MITEBEX_ProductVariantsList();
                _variants.FromXmlNode(variants);
            }

            

            MITEBEX_ProductBrand _brand = null;
            if (brand != null) {
                _brand = new MITEBEX_ProductBrand();
                _brand.FromXmlNode(brand);
            }


            MITEBEX_XmlSerializablePropertyBag _extendedProperties = null;
            if (extendedProperties != null) {
                _extendedProperties = new MITEBEX_XmlSerializablePropertyBag();
                _extendedProperties.FromXmlNode(extendedProperties);
            }


            // Unlike the other parts, the description wrapper is always built, even from a null
            // element.
            MITEBEX_LocalizedTextParagraphsLists _description = new MITEBEX_LocalizedTextParagraphsLists(description);
            MITEBEX_FileDescriptor[] files2 = GetFilesDescriptors(files);

            // Only a warning: the save still proceeds, and GenerateProductAsset then removes each
            // presenter's files before adding this empty set.
            if (files2 ==null || files2.Length == 0) {
                _log.Warn("CreateOrUpdateProduct: files list is null or empty");
            } else {
                if (_log.IsDebugEnabled) {
                    _log.Debug("CreateOrUpdateProduct: files specified = " + files.Length);
                }

            }

            
            // new Version throws when the text is not a valid version string, before anything is
            // saved.
            MITEBEX_MultiCultureProductAsset productAsset = this.CreateOrUpdateProduct(Identity, code.HasReadableContent() ? new MITEBEX_StringCode(code) : null, name != null ? new MITEBEX_LocalizedStrings(name, true) : null,
                                                                          friendlyName != null ? new MITEBEX_LocalizedStrings(friendlyName, true) : null, shortDescription != null ? new MITEBEX_LocalizedStrings(shortDescription, true) : null, _description,
                                                                          licenseCode.HasReadableContent() ? new MITEBEX_StringCode(licenseCode) : null, versionCodeName, version.HasReadableContent() ? new Version(version) : null, versionReleaseDate, owners != null ? owners.ToArray() : null,
                                                                          _packaging, _pubblication, _variants, customerDefinedCode.HasReadableContent() ? new MITEBEX_StringCode(customerDefinedCode) : null, null, _extendedProperties, files2, _brand, _extendedInfo,
                                                                          automaticTranslationIfAvailable, true/*Definitivo*/, MITEBEX_CacheBehaviour.Renew);


            return productAsset.ProductHandler.Code.Value;
        }

        /// <summary>
        /// Replaces the files of every presenter of every product with the given customer code and
        /// returns the number of presenters updated. For example, two products with three
        /// presentations each give 6. Returns 0 and logs an error when no files are passed, no
        /// descriptors result or no product is found.
        /// </summary>
        public Int32 UpdateProductFilesByCustomCode(string customerDefinedCode, XmlElement[] files) {
            Int32 ret = 0;

            if (files == null || files.Length == 0) {
                _log.Error("No files passed by custom code " + customerDefinedCode);
                return ret;
            }

            MITEBEX_FileDescriptor[] files2 = GetFilesDescriptors(files);
            if (files2 == null || files2.Length == 0) {
                _log.Error("No files descriptors generated by custom code " + customerDefinedCode);
                return ret;
            }



            MITEBEX_IItemHandler[] products = this.FindProductsByCustomCode(new MITEBEX_StringCode(customerDefinedCode), this.Identity);
            if (products == null || products.Length == 0) {
                _log.Error("No products found by custom code " + customerDefinedCode);
                return ret;
            }

            for (Int32 i = 0; i < products.Length; i++) {
                MITEBEX_Product pr = products[i].DynamicReference as MITEBEX_Product;
                if (pr != null) {

                    foreach (MITEBEX_StringCode presentationCode in pr.Presentations) {
                        // Each presentation code is loaded directly through the contents provider
                        // with the stored code, without deriving per-culture variants.
                        MITEBEX_RelationalContentItem presenter = this.GetProductPresentationByPresentationCode(presentationCode, this.Identity).DynamicReference as MITEBEX_RelationalContentItem;

                        // Same full-replacement step as in GenerateProductAsset: existing files
                        // are removed before the new set is attached, then the presenter is saved.
                        presenter.RemoveFiles(true, true, true, true);

              
                        presenter.AddFiles(files2, ThumbnailService);
                        presenter.SaveData(MITEBEX_DataSourceSaveMode.Always, this.Identity);
                        ret++;
                    }


                } else {
                    _log.Error("No product found for index " + i);
                }
            }



            return ret;
        }

        #region Routine Attach Presenter
        /// <summary>
        /// For every owner code and every culture the category provider supports, derives that
        /// culture's owner code and presenter code. When both items exist, it adds a reference from
        /// the owner to the presenter, or updates it if present, and fills it with price and
        /// publication data. It then saves the owner and writes owner back-links on the presenter.
        /// Two owners and three cultures give up to six references. Pairs where either item is
        /// missing are skipped without error.
        /// </summary>
        private void AttachPresenterToLogicalOwners( MITEBEX_IIdentityProfile identity,  MITEBEX_ICode[] logicalOwners, MITEBEX_RelationalContentItem presenter ) {
            foreach (MITEBEX_ICode logicalOwnerCode in logicalOwners) {

                MITEBEX_ContentItemCode lo = new MITEBEX_ContentItemCode(logicalOwnerCode.Value);
                foreach (String localizedCulture in this.CategoriesProvider.SupportedCultures ) { 
                    MITEBEX_ContentItemCode localizedCurrentLogicalOwnerCode = new MITEBEX_ContentItemCode(MITEBEX_ContentItemCode.GetLocalizedCodeFromLocalizedCode(localizedCulture, lo.Value));
                    if (this.CategoriesProvider.Exists(localizedCurrentLogicalOwnerCode, identity)) {
                        MITEBEX_RelationalContentItem logicalOwnerPresentation = this.CategoriesProvider.GetItem(localizedCurrentLogicalOwnerCode, identity).DynamicReference as MITEBEX_RelationalContentItem;

                        MITEBEX_ContentItemCode localizedPresenterCode = new MITEBEX_ContentItemCode(MITEBEX_ContentItemCode.GetLocalizedCodeFromLocalizedCode(localizedCulture, presenter.CodeString ));
                        if (this.ContentsProvider.Exists(localizedPresenterCode, identity)) {
                            MITEBEX_RelationalContentItem localizedPresenter = this.ContentsProvider.GetItem(localizedPresenterCode, identity).DynamicReference as MITEBEX_RelationalContentItem;

                            // Looking up by presenter code keeps a single reference per presenter
                            // in each category, however many times the method runs.
                            IEnumerable<MITEBEX_IContentItemReference> finded = logicalOwnerPresentation.ReferencesList.Where(r => r.Value == localizedPresenter.Code.Value);

                            MITEBEX_IContentItemReference newPresenterReference = finded.FirstOrDefault();
                            if (newPresenterReference == null) {
                                newPresenterReference = new MITEBEX_ContentItemReference(logicalOwnerPresentation, localizedPresenter.Name, localizedPresenter.Code.Value);
                                logicalOwnerPresentation.ReferencesList.Add(newPresenterReference);
                            } else {
                                ((MITEBEX_IHasName<String>)newPresenterReference).Name = localizedPresenter.Name;
                            }
                            newPresenterReference.ValueContentType = MITEBEX_ProductsCatalogService.BOUND_PRODUCT_PRESENTER_REFERENCE_TYPE;

                            // Proprietà dinamiche
                            XmlDocument metadata = localizedPresenter.ExtendedMetadata;
                            if (metadata != null) {

                                // Visits the thresholds of every variant. The price and currency
                                // come from the first priceThreshold and are keyed by the prices
                                // list code, or "ND" when the attribute is missing. Variants
                                // sharing a list code overwrite each other: thresholds for list A
                                // with values 10 and then 12 leave price_A at 12.
                                foreach (XmlNode variantNode in metadata.SelectNodes("/product/variants/variant/pricing/pricesRanges/thresholds")) {
                                    String priceListCode = variantNode.SafeAttributeGet("pricesListCode", "ND");
                                    newPresenterReference.ExtendedProperties["price_" + priceListCode] = variantNode.SelectSingleNode("priceThreshold[1]/value").SafeCastToString();
                                    newPresenterReference.ExtendedProperties["priceCurrency_" + priceListCode] = variantNode.SelectSingleNode("priceThreshold[1]/currencySymbol").SafeCastToString();
                                }

                                // These publication flags are copied onto the reference so
                                // category listings can sort and filter without loading the
                                // presenter.
                                newPresenterReference.ExtendedProperties["isNew"] = metadata.SelectSingleNode("/product/pubblication/isNew").SafeCastToString();
                                newPresenterReference.ExtendedProperties["isPromotion"] = metadata.SelectSingleNode("/product/pubblication/isPromotion").SafeCastToString();
                                newPresenterReference.ExtendedProperties[VIEW_PRIORITY_PARAM_NAME] = metadata.SelectSingleNode("/product/pubblication/viewPriority").SafeCastToString();
                                newPresenterReference.ExtendedProperties[WEB_PUBBLICATION_URI_PARAM_NAME] = metadata.SelectSingleNode("/product/pubblication/webPubblicationUri").SafeCastToString();
                            }

                            // The owner is saved before the presenter's back-links are written, so
                            // a failure on the presenter side still leaves the category link
                            // stored.
                            logicalOwnerPresentation.SaveData(MITEBEX_DataSourceSaveMode.Always, identity);

                            // These back-links are overwritten for each owner processed, so with
                            // several owners the presenter keeps only the last one, and
                            // DeleteProductPresentations unlinks only from that category.
                            localizedPresenter.ExtendedProperties[BOUND_PARENT_LOGICAL_OWNER_PARAM_NAME] = logicalOwnerPresentation.Code.Value;
                            localizedPresenter.ExtendedProperties[BOUND_PARENT_LOGICAL_OWNER_NAME_PARAM_NAME] = logicalOwnerPresentation.Name;
                            localizedPresenter.ExtendedProperties[BOUND_PARENT_LOGICAL_OWNER_WEB_PUBBLICATION_URI_PARAM_NAME] = logicalOwnerPresentation.ExtendedProperties[WEB_PUBBLICATION_URI_PARAM_NAME];
                            localizedPresenter.SaveData(MITEBEX_DataSourceSaveMode.Always, identity);
                        }
                    }
                }
            }
        }
        #endregion 

        #region Serializzazione e deserializzazione
        /// <summary>
        /// Configuration is loaded by the base initialisation before the roots are ensured, because
        /// InitializeCatalog needs RootCategoryCode.
        /// </summary>
        public override void Initialize(MITEBEX_ICode k, MITEBEX_IDAL ds, MITEBEX_IIdentityProfile identity) {
            base.Initialize(k, ds, identity);
            this.InitializeCatalog();
        }

        /// <summary>
        /// For each culture the category provider supports, creates the localized root item named
        /// "Shop" when it does not exist yet. Existing roots are left untouched, so the method can
        /// be called repeatedly; the catalog clearing pass calls it before and after each run.
        /// </summary>
        public void InitializeCatalog() {
            if (_log.IsDebugEnabled) {
                _log.Debug("InitializeCatalog");
            }
            foreach(String cultureName in this.CategoriesProvider.SupportedCultures) {
                // Controllo che non esista il corrispondente localizzato per la root
                // Se non esiste lo creo altrimenti non faccio niente
                MITEBEX_ContentItemCode localizedRootCategoryCode = new MITEBEX_ContentItemCode(MITEBEX_ContentItemCode.GetLocalizedCodeFromLocalizedCode(cultureName, this.RootCategoryCode.Value) );
                if(!this.CategoriesProvider.Exists(localizedRootCategoryCode, Identity)) {
                    this.CategoriesProvider.GetNewItem(Identity, localizedRootCategoryCode, "Shop", "Shop",String.Empty,true);
                }
            }
        }

        /// <summary>
        /// Creates categories, or updates those already carrying the custom code. Localized fields
        /// are set from each category's culture. The category is moved under its per-culture
        /// parent, or under the root when no parent is given, after being unbound from any
        /// different former parent. It is saved, its files are added and it is bound into the
        /// parent's reference list. Returns the container handler of every category touched,
        /// typically one per culture.
        /// </summary>
        public MITEBEX_IItemHandler[] CreateOrUpdateCategories(MITEBEX_ILocalizedPrefixedTimeCode parentCategoryCode, MITEBEX_LocalizedStrings shortName, MITEBEX_LocalizedStrings name, MITEBEX_LocalizedStrings shortDescription, MITEBEX_LocalizedTextParagraphsLists description, MITEBEX_FileDescriptor[] files, MITEBEX_ICode customCode, Int32 viewPriority, String webPubblicationUri, MITEBEX_LocalizedStrings groupName, MITEBEX_IIdentityProfile identity) {
            if (_log.IsDebugEnabled) {
                _log.DebugFormat("CreateOrUpdateCategories: parentCategoryCode='{0}'; shortName='{1}'; name='{2}';  shortDescription='{3}'", parentCategoryCode, shortName, name, shortDescription);
            }

            // The parent is checked with the code exactly as given and throws if it is missing;
            // the per-culture parent codes derived later are created on demand.
            if ((parentCategoryCode) != null && !this.CategoriesProvider.Exists(parentCategoryCode, identity)) {
                throw new MITEBEX_ArgumentException(456432444L, "Cannot create a new category, since the given parent category doesn't exists", "parentCategory");
            }

            MITEBEX_RelationalContentItem[] categories = null;
            if (customCode != null) {
                // Look for existing categories
                categories = this.FindCategoriesByCustomCode(customCode, identity);
            }
            // When the custom code finds nothing, or no custom code is given, a fresh
            // multi-culture set is created, so a later call with the same custom code updates
            // these items instead of creating more.
            if(categories == null || categories.Length == 0 ) {
                categories = MITEBEX_ItemHandler.UnwrapContainersArray<MITEBEX_RelationalContentItem>(this.CategoriesProvider.GetNewItems(identity, shortName, name, shortDescription, true));
            }


            List<MITEBEX_IItemHandler> ret = new List<MITEBEX_IItemHandler>();
            foreach (MITEBEX_RelationalContentItem category in categories) {
                // Every localized string is read by the category's RFC 1766 culture name, so each
                // culture item receives only its own translation.
                category.ShortName = shortName[category.RFC1766CultureName];
                category.Name = name[category.RFC1766CultureName];
                category.ShortDescription = shortDescription[category.RFC1766CultureName];
                category.Description = description[category.RFC1766CultureName];

                if (customCode != null) {
                    category.ExtendedProperties[CUSTOM_CODE_PARAM_NAME] = customCode.Value;
                }
                category.ExtendedProperties[WEB_PUBBLICATION_URI_PARAM_NAME] = webPubblicationUri.SafeCastToString();
                category.ExtendedProperties["renderingStyle"] = "ProductsCategory";
                category.ExtendedProperties["tagsCsv"] = CATEGORY_TAG;
                // Stored as plain integer text (5 becomes "5"), which
                // BindCategoryPresentationToParentCategory then copies onto the parent's
                // reference.
                category.ExtendedProperties[VIEW_PRIORITY_PARAM_NAME] = viewPriority.ToString();
                category.ExtendedProperties[CATEGORY_GROUP_NAME_PARAM_NAME] = groupName[category.RFC1766CultureName].SafeCastToString();

                category.ApplySecuritySet(_securitySchemas.Schemas["All"]);

                // Example: with no parent given, the root code is used and converted to this
                // category's culture, so an English category hangs under the English root.
                MITEBEX_ILocalizedPrefixedTimeCode localizedparentCategoryCode = parentCategoryCode;
                if(localizedparentCategoryCode == null) {
                    localizedparentCategoryCode = this.RootCategoryCode;
                }
                localizedparentCategoryCode = new MITEBEX_ContentItemCode(MITEBEX_ContentItemCode.GetLocalizedCodeFromLocalizedCode(category.RFC1766CultureName, localizedparentCategoryCode.Value));
                // Guarantees that the localized parent exists, because
                // BindCategoryPresentationToParentCategory reads it with GetItem and does not
                // check for its absence.
                this.CategoriesProvider.EnsureMultiCultureItem(identity, localizedparentCategoryCode);
                // Unbinding happens only when the parent actually changes; a new category has no
                // parent stored yet, so UnbindCategoryFromParentCategory finds nothing readable
                // and returns at once.
                if (category.ExtendedProperties[PARENT_CATEGORY_CODE_PARAM_NAME] != localizedparentCategoryCode.Value) {
                    this.UnbindCategoryFromParentCategory(category, identity);
                }
                category.ExtendedProperties[PARENT_CATEGORY_CODE_PARAM_NAME] = localizedparentCategoryCode.Value;

                category.SaveData(MITEBEX_DataSourceSaveMode.Always, identity);


                // Unlike presenters, category files are added without removing the old ones, so
                // repeated calls accumulate files.
                category.AddFiles(files, ThumbnailService);
                category.SaveData(MITEBEX_DataSourceSaveMode.Always, identity);


                BindCategoryPresentationToParentCategory(identity, localizedparentCategoryCode, category);

                // The container handler is returned instead of the category, which
                // CreateOrUpdateCategories(descriptor) then reads for the code.
                ret.Add(category.ParentItemHandler);
            }

            return ret.ToArray();
        }

        /// <summary>
        /// Adds a reference from the parent to the child, or updates the existing one matched by
        /// the child's code. A new reference is typed ProductsCategory, which RemoveChildCategories
        /// relies on; an existing one keeps its type and only gets the new name. The child's view
        /// priority and publication URI are copied onto the reference in both cases.
        /// </summary>
        private void BindCategoryPresentationToParentCategory(MITEBEX_IIdentityProfile identity, MITEBEX_ILocalizedPrefixedTimeCode parentCategoryCode, MITEBEX_RelationalContentItem childCategoryPresentation) {
            if (_log.IsDebugEnabled) {
                _log.DebugFormat("BindCategoryPresentationToParentCategory: parentCategoryCode='{0}'; childCategoryPresentation='{1}' ", parentCategoryCode, childCategoryPresentation);
            }

            MITEBEX_RelationalContentItem parentCategoryPresentation = this.CategoriesProvider.GetItem(parentCategoryCode, identity).DynamicReference as MITEBEX_RelationalContentItem;
            
            MITEBEX_IContentItemReference newCategoryPrsentationreference = parentCategoryPresentation.ReferencesList.Where(r => r.Value == childCategoryPresentation.Code.Value).FirstOrDefault();
            if(newCategoryPrsentationreference == null) {
                newCategoryPrsentationreference = new MITEBEX_ContentItemReference(parentCategoryPresentation, childCategoryPresentation.Name, childCategoryPresentation.Code.Value);
                newCategoryPrsentationreference.ValueContentType = CATEGORY_RENDERING_STYLE;
                parentCategoryPresentation.ReferencesList.Add(newCategoryPrsentationreference);
            } else {
                newCategoryPrsentationreference.Name = childCategoryPresentation.Name;
            }
            newCategoryPrsentationreference.ExtendedProperties[VIEW_PRIORITY_PARAM_NAME] = childCategoryPresentation.ExtendedProperties[VIEW_PRIORITY_PARAM_NAME].SafeCastToString();
            newCategoryPrsentationreference.ExtendedProperties[WEB_PUBBLICATION_URI_PARAM_NAME] = childCategoryPresentation.ExtendedProperties[WEB_PUBBLICATION_URI_PARAM_NAME].SafeCastToString();

            parentCategoryPresentation.SaveData(MITEBEX_DataSourceSaveMode.OnWriteAccess, identity);
        }

        /// <summary>
        /// Throws on a null code and returns false when the category does not exist. Otherwise it
        /// removes child categories recursively, removes the products the category shows, detaches
        /// it from its parent and then deletes it. Children are handled first because their
        /// deletion reaches them through this category's references.
        /// </summary>
        public Boolean DeleteCategoryByCode(MITEBEX_ICode categoryCode, MITEBEX_IIdentityProfile identity) {
            if (_log.IsDebugEnabled) {
                _log.Debug("DeleteCategoryByCode: categoryCode = " + categoryCode);
            }

            if (categoryCode == null) {
                throw new MITEBEX_ArgumentNullException(3456942169L, "categoryCode", "Cannot delete a category using a null code");
            }
            if (!this.CategoriesProvider.Exists(categoryCode, identity)) {
                return false;
            }

            MITEBEX_RelationalContentItem category = this.CategoriesProvider.GetItem(categoryCode, identity).DynamicReference as MITEBEX_RelationalContentItem;
            this.RemoveChildCategories(category, identity);
            this.RemoveProductsFromCategory(category, identity);
            this.UnbindCategoryFromParentCategory(category, identity);

            category.Delete(identity);
            return true;
        }
        /// <summary>
        /// Same cascade as DeleteCategoryByCode, but applied to every item handler the provider
        /// returns for the code. Returns true once the code exists, whatever the cascade did.
        /// </summary>
        public Boolean DeleteCategoriesByCode(MITEBEX_ICode categoryCode, MITEBEX_IIdentityProfile identity) {
            if (_log.IsDebugEnabled) {
                _log.Debug("DeleteCategoriesByCode: categoryCode = " + categoryCode);
            }

            if (categoryCode == null) {
                throw new MITEBEX_ArgumentNullException(1456942169L, "categoryCode", "Cannot delete a category using a null code");
            }
            if (!this.CategoriesProvider.Exists(categoryCode, identity)) {
                return false;
            }

            foreach (MITEBEX_IItemHandler categoryHandler in this.CategoriesProvider.GetItems(categoryCode, identity)) {
                MITEBEX_RelationalContentItem category = categoryHandler.DynamicReference as MITEBEX_RelationalContentItem;
                this.RemoveChildCategories(category, identity);
                this.RemoveProductsFromCategory(category, identity);
                this.UnbindCategoryFromParentCategory(category, identity);

                category.Delete(identity);
            }
            return true;
        }

        /// <summary>
        /// Deletes, depth-first, every child category referenced with type ProductsCategory. The
        /// filter is copied into an array first, because the deletions can change reference lists
        /// while the loop runs. Other reference types are left alone.
        /// </summary>
        public void RemoveChildCategories(MITEBEX_RelationalContentItem cat, MITEBEX_IIdentityProfile identity) {
            if (_log.IsDebugEnabled) {
                _log.Debug("RemoveChildCategories: cat = " + cat);
            }

            if (cat == null) {
                throw new MITEBEX_ArgumentNullException(129450456444L, "cat", "Cannot remove child categories from a null category");
            }
            foreach (MITEBEX_IContentItemReference c in cat.ReferencesList.Where(c => c.ValueContentType == CATEGORY_RENDERING_STYLE).ToArray() ) {
                MITEBEX_ContentItemReference childCategoryLink = (MITEBEX_ContentItemReference)c;
                
                this.DeleteCategoryByCode(new MITEBEX_StringCode(childCategoryLink.Value), identity);
                
            }
            cat.SaveData(MITEBEX_DataSourceSaveMode.OnWriteAccess, identity);
        }
        /// <summary>
        /// Each product or presenter reference leads to deleting the whole product, so the
        /// product's presenters in every culture disappear, not just its link to this category.
        /// </summary>
        public void RemoveProductsFromCategory(MITEBEX_RelationalContentItem cat, MITEBEX_IIdentityProfile identity) {
            if (_log.IsDebugEnabled) {
                _log.Debug("RemoveProductsFromCategory: cat = " + cat);
            }

            if (cat == null) {
                throw new MITEBEX_ArgumentNullException(259652341585L, "cat", "Cannot remove products from a null category");
            }
            foreach (MITEBEX_IContentItemReference c in cat.ReferencesList.Where(c => (c.ValueContentType == PRODUCT_RENDERING_STYLE || c.ValueContentType == BOUND_PRODUCT_PRESENTER_REFERENCE_TYPE) ).ToArray() ) {
                MITEBEX_ContentItemReference p = (MITEBEX_ContentItemReference)c;
                this.DeleteProductByPresentationCode(new MITEBEX_StringCode(p.Value), identity);
             }
            cat.SaveData(MITEBEX_DataSourceSaveMode.OnWriteAccess, identity);
        }

        /// <summary>
        /// Removes this category's reference from the parent named in its own ParentCategoryCode
        /// property. Returns false without changes when that property is empty, when the parent is
        /// missing or not a relational content item, or when it holds no reference to this
        /// category. Only the first matching reference is removed.
        /// </summary>
        public Boolean UnbindCategoryFromParentCategory(MITEBEX_RelationalContentItem cat, MITEBEX_IIdentityProfile identity) {
            if (_log.IsDebugEnabled) {
                _log.Debug("UnbindCategoryFromParentCategory: cat = " + cat);
            }
            if (cat == null) {
                throw new MITEBEX_ArgumentNullException(34587567111L, "cat", "Cannot unbind a null category");
            }
            String parentCategoryCodeString = cat.ExtendedProperties[PARENT_CATEGORY_CODE_PARAM_NAME];
            if( !parentCategoryCodeString.HasReadableContent()) {
                return false;
            }
            MITEBEX_ICode parentCategoryCode = new MITEBEX_StringCode(parentCategoryCodeString);
            if(!this.CategoriesProvider.Exists(parentCategoryCode, identity)) {
                return false;
            }

            MITEBEX_RelationalContentItem parentCategory = this.CategoriesProvider.GetItem(parentCategoryCode, identity).DynamicReference as MITEBEX_RelationalContentItem;
            if( parentCategory == null) {
                return false;
            }
            MITEBEX_IContentItemReference link = parentCategory.ReferencesList.Where(c => c.Value == cat.Code.Value).FirstOrDefault();
            if(link == null) {
                return false;
            }
            parentCategory.ReferencesList.Remove(link);
            parentCategory.SaveData(MITEBEX_DataSourceSaveMode.OnWriteAccess, identity);
            return true;
        }


        /// <summary>
        /// Throws on a null code and returns false when the product does not exist; otherwise the
        /// presenters are deleted before the product itself.
        /// </summary>
        public Boolean DeleteProductByCode(MITEBEX_ICode productCode, MITEBEX_IIdentityProfile identity) {
            if (productCode == null) {
                throw new MITEBEX_ArgumentNullException(945535566L, "productCode", "Cannot delete a product using a null code");
            }
            if (!this.ProductsService.Exists(productCode, identity)) {
                return false;
            }
            MITEBEX_Product product = this.ProductsService.GetItem(productCode, identity).DynamicReference as MITEBEX_Product;
            this.DeleteProduct(product, identity);
            return true;
        }

        /// <summary>
        /// The lookup runs under the service's own Identity, while deletion uses the identity
        /// argument. Returns true when at least one product was deleted.
        /// </summary>
        public Boolean DeleteProductByCustomCode(string customProductCode, MITEBEX_IIdentityProfile identity) {
            MITEBEX_IItemHandler[] products = this.ProductsService.FindByCustomCode(new MITEBEX_StringCode(customProductCode), Identity);
            if (products == null || products.Length == 0) {
                return false;
            }
            Boolean ret = false;
            foreach (MITEBEX_IItemHandler product in products) {
                MITEBEX_Product p = (MITEBEX_Product)product.DynamicReference;
                this.DeleteProduct(p, identity);
                ret = true;
            }
            return ret;

        }

        /// <summary>
        /// Presenters go first because they are found through the product's Presentations list,
        /// which is no longer reachable once the product is deleted.
        /// </summary>
        private void DeleteProduct(MITEBEX_Product product, MITEBEX_IIdentityProfile identity) {
            if (_log.IsDebugEnabled) {
                _log.Debug("DeleteProduct: product = " + product);
            }
            this.DeleteProductPresentations(product, identity);
            product.Delete(identity);
        }
        /// <summary>
        /// Goes from a presenter to its product through the first Product-typed reference, which
        /// GenerateProductAsset adds, and then deletes the product. Returns false when the
        /// presenter is not a relational content item or has no such reference.
        /// </summary>
        public Boolean DeleteProductByPresentationCode(MITEBEX_ICode productPresentationCode, MITEBEX_IIdentityProfile identity) {
            if (productPresentationCode == null) {
                throw new MITEBEX_ArgumentNullException(95645535566L, "productPresentationCode", "Cannot delete a product using a null presentation code");
            }

            MITEBEX_RelationalContentItem p = this.GetProductPresentationByPresentationCode(productPresentationCode, identity).DynamicReference as MITEBEX_RelationalContentItem;
            if (p == null) {
                return false;
            }
            MITEBEX_IContentItemReference ProductReferencePresentationCode = p.ReferencesList.Where(r => r.ValueContentType == BOUND_PRODUCT_REFERENCE_TYPE).FirstOrDefault();
            if (ProductReferencePresentationCode == null) {
                return false;
            }
            MITEBEX_ProductCode productCode = new MITEBEX_ProductCode(((MITEBEX_IHasValue<String>)ProductReferencePresentationCode).Value);
            return this.DeleteProductByCode(productCode, identity);

        }

        /// <summary>
        /// For every presentation code and every supported culture, derives the localized presenter
        /// code. When that presenter exists, every reference to it is removed from the category
        /// named in its ParentLogicalOwner property, that category is saved, and the presenter is
        /// deleted. Missing presenters are only logged, so the loop runs through all cultures for
        /// each code.
        /// </summary>
        private void DeleteProductPresentations(MITEBEX_Product p, MITEBEX_IIdentityProfile identity) {
            if (p == null) {
                throw new MITEBEX_ArgumentNullException(104968693L, "p", "Cannot delete the presenters of a null product");
            }
            if (_log.IsDebugEnabled) {
                _log.Debug("DeleteProductPresentations: product = " + p);
            }

            foreach (MITEBEX_StringCode presenterCodeString in p.Presentations) {
                MITEBEX_ContentItemCode presenterCode = new MITEBEX_ContentItemCode(presenterCodeString.Value);
                

                if (_log.IsDebugEnabled) {
                    _log.Debug("DeleteProductPresentations: presenterCode = " + (MITEBEX_StringCode) presenterCode);
                }


                foreach(String localizedCulture in this.CategoriesProvider.SupportedCultures ) { 
                    MITEBEX_ContentItemCode presenterLocalizedCode = new MITEBEX_ContentItemCode(MITEBEX_ContentItemCode.GetLocalizedCodeFromLocalizedCode(localizedCulture, presenterCode.Value));

                    if (_log.IsDebugEnabled) {
                        _log.Debug("DeleteProductPresentations: presenterLocalizedCode = " + (MITEBEX_StringCode)presenterLocalizedCode);
                    }

                    if (this.ContentsProvider.Exists(presenterLocalizedCode, identity)) {

                        MITEBEX_RelationalContentItem localizedPresenter = this.ContentsProvider.GetItem(presenterLocalizedCode, identity).DynamicReference as MITEBEX_RelationalContentItem;
                        if (localizedPresenter != null) {
                            String logicalOwnerCodeString = localizedPresenter.ExtendedProperties[BOUND_PARENT_LOGICAL_OWNER_PARAM_NAME];
                            MITEBEX_StringCode logicalOwnerCode = new MITEBEX_StringCode(logicalOwnerCodeString);

                            // Only the single category recorded on the presenter is cleaned;
                            // references to this presenter held by other categories are not
                            // visited here.
                            if (this.CategoriesProvider.Exists(logicalOwnerCode, identity)) {
                                MITEBEX_RelationalContentItem localizedLogicalOwner = this.CategoriesProvider.GetItem(logicalOwnerCode, identity).DynamicReference as MITEBEX_RelationalContentItem;

                                if (_log.IsDebugEnabled) {
                                    _log.Debug("DeleteProductPresentations: localizedLogicalOwner=" + localizedLogicalOwner);
                                }
                                IEnumerable<MITEBEX_IContentItemReference> result = localizedLogicalOwner.ReferencesList.Where(r => r.Value == localizedPresenter.Code.Value);
                                // The matching references are copied to an array before removal,
                                // because removing from the list while the query still enumerates
                                // it would break the enumeration.
                                foreach (MITEBEX_IContentItemReference rcir in result.ToArray()) {
                                    if (_log.IsDebugEnabled) {
                                        _log.Debug("DeleteProductPresentations: localizedLogicalOwner=" + localizedLogicalOwner
                                            + "; presenterLocalizedCode = " + (MITEBEX_StringCode)presenterLocalizedCode
                                            + "; rcir="+ rcir);
                                    }
                                    localizedLogicalOwner.ReferencesList.Remove(rcir);
                                }
                                localizedLogicalOwner.SaveData(MITEBEX_DataSourceSaveMode.Always, identity);
                            }


                            // The presenter is deleted even when its recorded category no longer
                            // exists.
                            localizedPresenter.Delete(identity);
                            if (_log.IsDebugEnabled) {
                                _log.Debug("DeleteProductPresentations: Deleted localized presenter=" + localizedPresenter);
                            }
                        } else {
                            if (_log.IsDebugEnabled) {
                                _log.Debug("DeleteProductPresentations: Localized Presenter not found with code " + (MITEBEX_StringCode)presenterLocalizedCode);
                            }
                        }
                    } else {
                        if (_log.IsWarnEnabled) {
                            _log.Warn("DeleteProductPresentations: NOT FOUND presenterLocalizedCode = " + (MITEBEX_StringCode)presenterLocalizedCode);
                        }
                    }
                }



            }
        }
        
        /// <summary>
        /// Deletes every category carrying the custom code and returns true only if each delete
        /// succeeded. A code that no longer exists when reached turns the result false, even though
        /// the others are deleted. Returns false when nothing matches.
        /// </summary>
        public Boolean DeleteCategoriesByCustomCode(MITEBEX_ICode customCode, MITEBEX_IIdentityProfile identity) {
            if (customCode == null) {
                throw new MITEBEX_ArgumentNullException(95456942169L, "categoryCode", "Cannot delete a category using a null custom code");
            }
            String[] cats = this.FindCategoriesCodesByCustomCode(customCode, identity);
            if(cats == null || cats.Length == 0) {
                return false;
            }
            Boolean ret = true;

            foreach (String cat in cats) {
                ret &= this.DeleteCategoryByCode(new MITEBEX_StringCode(cat), identity);
            }
            return ret;
        }

        /// <summary>
        /// Runs the provider's "FindByCustomCode" search with the criterion key "CustomCode" and
        /// unwraps the handlers into category items; CreateOrUpdateCategories uses it to decide
        /// between update and create.
        /// </summary>
        public MITEBEX_RelationalContentItem[] FindCategoriesByCustomCode(MITEBEX_ICode customCode, MITEBEX_IIdentityProfile identity) {
            SortedList<String, Object> searchCriteria = new SortedList<string, object>();
            searchCriteria.Add("CustomCode", customCode.Value);
            MITEBEX_IItemHandler[] categories = this.CategoriesProvider.FindBySearchHandler("FindByCustomCode", searchCriteria, identity);
            return MITEBEX_ItemHandler.UnwrapContainersArray<MITEBEX_RelationalContentItem>(categories);
        }

        /// <summary>
        /// Queries the first factory's data source directly and returns only the codes, without
        /// loading items. Returns null, not an empty array, when nothing matches.
        /// </summary>
        public String[] FindCategoriesCodesByCustomCode(MITEBEX_ICode customCode, MITEBEX_IIdentityProfile identity) {
            SortedList<String, Object> searchCriteria = new SortedList<string, object>();
            searchCriteria.Add("CustomCode", customCode.Value);
            KeyValuePair<MITEBEX_ICode, XmlNode>[] categories = this.CategoriesProvider.Factories[0].Source.FindBySearchHandler("FindCodesByCustomCode", searchCriteria, identity);
            if(categories == null || categories.Length == 0) {
                return null;
            }
            return categories.Select(c =>  c.Key.Value ).ToArray();
        }


        /// <summary>
        /// Looks up a resource of the object by using the file name as its code in the object's own
        /// factory source; returns the full path of the file, or null when no resource is found.
        /// </summary>
        private String GetResourceFileFullName(MITEBEX_IFactoryGeneratedObject obj, String fn) {
            MITEBEX_StringCode resourceCode = new MITEBEX_StringCode(fn);

            MITEBEX_FSResource fsResource = (MITEBEX_FSResource)obj.CreatorFactory.Source.FindResourceByCode(obj.Code, resourceCode, true);
            if (fsResource == (MITEBEX_StringCode)null) {
                return null;
            }
            return fsResource.FilePath.FullName;
        }
        #endregion
        /// <summary>
        /// Writes, after the base data, the root code, the default prices list code and the prices
        /// lists, under the same tags FromXmlNode reads.
        /// </summary>
        public override void SerializeIntoXmlNode(XmlNode parentNode) {
            base.SerializeIntoXmlNode(parentNode);
            this.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, this.RootCategoryCode, _rootCategoryCodeTagName);
            this.SerializationProcessor.SerializeIntoXmlNode_String(parentNode, this.DefaultPricesListCode, "pricesListCode");
            this.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, this.PricesLists, _pricesListsTagName);
        }
        /// <summary>
        /// Missing tags fall back to defaults: the root falls back to the products service's
        /// default logical owner, the prices list code to an empty string and the lists to an empty
        /// list. This makes the products service a precondition of deserialization.
        /// </summary>
        public override void FromXmlNode(XmlNode nodo) {
            base.FromXmlNode(nodo);
            this.RootCategoryCode = this.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ContentItemCode>(nodo, _rootCategoryCodeTagName, new MITEBEX_ContentItemCode(this.ProductsService.DefaultLogicalOwnerCode) );
            this.DefaultPricesListCode = this.SerializationProcessor.FromParentXmlNode_String(nodo, "pricesListCode", String.Empty);
            this.PricesLists = this.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ProductsPricesListsList>(nodo, _pricesListsTagName, new MITEBEX_ProductsPricesListsList());

        }

        /// <summary>
        /// Clears the prices lists and then requires the products service before it can set the
        /// root code; when the service is missing, the exception is thrown after the lists were
        /// already replaced.
        /// </summary>
        public override void Reset() {
            base.Reset();
            this.PricesLists = new MITEBEX_ProductsPricesListsList();
            
            if (this.ProductsService == null) {
                throw new MITEBEX_InvalidOperationException ( 3469238966L, "Cannot reset without a valid ProductsService");
            }
            this.RootCategoryCode = new MITEBEX_ContentItemCode(this.ProductsService.DefaultLogicalOwnerCode);
            
        }

        public override String Name {
            get { return "Products catalog service"; }
        }
        #endregion

        #region Utilities methods
        public MITEBEX_IItemHandler GetCategoryByCode(MITEBEX_ICode categoryCode, MITEBEX_IIdentityProfile identity) {
            return this.CategoriesProvider.GetItem(categoryCode, identity);
        }


        public MITEBEX_IItemHandler GetParentCategoryByChildCategoryCode(MITEBEX_ICode categoryCode, MITEBEX_IIdentityProfile identity) {
            String parentCategoryCode = GetCategoryByCode(categoryCode, identity).DynamicReference.ExtendedProperties[PARENT_CATEGORY_CODE_PARAM_NAME];
            return GetCategoryByCode(new MITEBEX_StringCode(parentCategoryCode), identity);
        }

        public String GetParentCategoryCustomCodeByChildCategoryCode(MITEBEX_ICode categoryCode, MITEBEX_IIdentityProfile identity) {
            return GetParentCategoryByChildCategoryCode(categoryCode, identity).DynamicReference.ExtendedProperties[CUSTOM_CODE_PARAM_NAME];
        }

        public MITEBEX_IItemHandler GetProductPresentationByPresentationCode(MITEBEX_ICode presentationCode, MITEBEX_IIdentityProfile identity) {
            return this.ContentsProvider.GetItem(presentationCode, identity);
        }

        public Boolean ExistsPresentationByPresentationCode(MITEBEX_ICode presentationCode, MITEBEX_IIdentityProfile identity) {
            return this.ContentsProvider.Exists(presentationCode, identity);
        }

        /// <summary>
        /// Sends the culture name and the tick count of the root code's time token to the
        /// "GetProductsCategoriesTreeRS" search of the first category factory. Only the first
        /// returned node is imported, as the root of a new document; returns null when nothing
        /// comes back.
        /// </summary>
        public XmlDocument GetCategoriesTree(CultureInfo ci, MITEBEX_IIdentityProfile identity) {
            SortedList<String, Object> extendedParameters = new SortedList<String, Object>();
            extendedParameters[MITEBEX_Utils.CULTURE_NAME_KEY] = ci.Name;
            // The root code is rebuilt as a content-item code and cast to its prefixed-time form
            // to read DateTimeToken.Ticks.
            extendedParameters["ID"] = ((MITEBEX_PrefixedTimeCode) new MITEBEX_ContentItemCode(RootCategoryCode)).DateTimeToken.Ticks;
            KeyValuePair<MITEBEX_ICode, XmlNode>[] nodes = this.CategoriesProvider.Factories[0].Source.FindBySearchHandler("GetProductsCategoriesTreeRS", extendedParameters, identity);
            if (nodes == null || (nodes != null && nodes.Length == 0)) {
                return null;
            }
            XmlDocument ret = new XmlDocument();
            ret.AppendChild(ret.ImportNode(nodes[0].Value, true));
            return ret;
        }

        /// <summary>
        /// Every node the "GetNewProducts" search returns is imported under a single "Root"
        /// element, keeping the order of the result; returns null when there are none.
        /// </summary>
        public XmlDocument GetNewProducts(CultureInfo ci, MITEBEX_IIdentityProfile identity) {
            SortedList<String, Object> extendedParameters = new SortedList<String, Object>();
            extendedParameters[MITEBEX_Utils.CULTURE_NAME_KEY] = ci.Name;
            KeyValuePair<MITEBEX_ICode, XmlNode>[] nodes = this.CategoriesProvider.Factories[0].Source.FindBySearchHandler("GetNewProducts", extendedParameters, identity);
            if (nodes == null || (nodes != null && nodes.Length == 0)) {
                return null;
            }

            XmlDocument ret = new XmlDocument();
            ret.AppendChild(ret.CreateElement("Root"));
            foreach (KeyValuePair<MITEBEX_ICode, XmlNode> n in nodes) {
                ret.DocumentElement.AppendChild(ret.ImportNode(n.Value, true));
            }
            return ret;
        }

        /// <summary>
        /// Returns only the keys of the search results, in order, or null when the search yields
        /// nothing.
        /// </summary>
        public MITEBEX_ICode[] GetCategoriesCodes(MITEBEX_IIdentityProfile identity) {
            SortedList<String, Object> extendedParameters = new SortedList<String, Object>();
            KeyValuePair<MITEBEX_ICode, XmlNode>[] nodes = this.CategoriesProvider.Factories[0].Source.FindBySearchHandler("GetProductsCategoriesCodes", extendedParameters, identity);
            if (nodes == null || (nodes != null && nodes.Length == 0)) {
                return null;
            }

            List<MITEBEX_ICode> ret = new List<MITEBEX_ICode>();
            foreach (KeyValuePair<MITEBEX_ICode, XmlNode> n in nodes) {
                ret.Add(n.Key);
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Same shape as GetNewProducts: all nodes of the "GetPromotionalProducts" search are
        /// gathered under one "Root" element, or null is returned when there are none.
        /// </summary>
        public XmlDocument GetPromotionalProducts(CultureInfo ci, MITEBEX_IIdentityProfile identity) {
            SortedList<String, Object> extendedParameters = new SortedList<String, Object>();
            extendedParameters[MITEBEX_Utils.CULTURE_NAME_KEY] = ci.Name;
            KeyValuePair<MITEBEX_ICode, XmlNode>[] nodes = this.CategoriesProvider.Factories[0].Source.FindBySearchHandler("GetPromotionalProducts", extendedParameters, identity);
            if (nodes == null || (nodes != null && nodes.Length == 0)) {
                return null;
            }

            XmlDocument ret = new XmlDocument();
            ret.AppendChild(ret.CreateElement("Root"));
            foreach (KeyValuePair<MITEBEX_ICode, XmlNode> n in nodes) {
                ret.DocumentElement.AppendChild(ret.ImportNode(n.Value, true));
            }
            return ret;
        }

        /// <summary>
        /// Runs the clearing pass four times into one shared log and returns the text. Each pass
        /// catches its own exceptions, so this method reports failures only through the log.
        /// </summary>
        public String SafeClearCatalog(MITEBEX_IIdentityProfile identity) {
            
            StringBuilder result = new StringBuilder();

            for(int i=0; i < 4; i++) {
                this.ExecuteSafeClearCatalog(identity, result);
            }
            return result.ToString();
        }

        /// <summary>
        /// For each culture of the globalization service, one pass does the following. It loads the
        /// localized root and deletes every category it references. It saves the root, then deletes
        /// every product key in every products factory. It deletes every content item styled
        /// Product or ProductsCategory except the root, and clears the caches. The catalog is
        /// initialised before and after. Errors are counted and logged into the builder rather than
        /// thrown.
        /// </summary>
        private void ExecuteSafeClearCatalog(MITEBEX_IIdentityProfile identity, StringBuilder sb) {
            if (_log.IsDebugEnabled) {
                _log.Debug("ExecuteSafeClearCatalog: START");
            }
            Int32 errors = 0;
            try {

                // Runs first so that each culture's root exists before GetItem loads it below.
                this.InitializeCatalog();
                foreach (String cultureName in this.GlobalizationService.SupportedCultures) {
                    sb.AppendLine("Recupero categoria principale per la cultura " + cultureName + "...");
                    MITEBEX_ContentItemCode rootCode = new MITEBEX_ContentItemCode(MITEBEX_ContentItemCode.GetLocalizedCodeFromLocalizedCode(cultureName, this.RootCategoryCode.Value ));
                    MITEBEX_IItemHandler rootCategoryHandler = this.CategoriesProvider.GetItem(rootCode, identity);
                    MITEBEX_RelationalContentItem rootCategory = (MITEBEX_RelationalContentItem)rootCategoryHandler.DynamicReference;
                    sb.AppendLine("Categoria principale con codice " + (MITEBEX_StringCode)rootCode + " trovata: " + rootCategory);

                    // A snapshot of the references is walked, because references are removed from
                    // the root's list inside the loop.
                    foreach (MITEBEX_IContentItemReference presentationReference in rootCategory.ReferencesList.ToArray()) {
                        sb.AppendLine("Inizio processo referenza: " + presentationReference);
                        if (presentationReference.ValueContentType == CATEGORY_RENDERING_STYLE) {
                            try {
                                sb.AppendLine("Recupero presentazione categoria per referenza: " + presentationReference);
                                MITEBEX_IItemHandler categoryPresentation = this.GetProductPresentationByPresentationCode(new MITEBEX_ContentItemCode(presentationReference.Value), identity);
                                sb.AppendLine("Presentazione categoria trovata: " + categoryPresentation.DynamicReference);
                                MITEBEX_RelationalContentItem categoryPresentationDabaseObject = (MITEBEX_RelationalContentItem)categoryPresentation.DynamicReference;

                                sb.AppendLine("Inizio eliminazione categoria: " + categoryPresentation.DynamicReference);
                                this.DeleteCategoriesByCode(categoryPresentationDabaseObject.Code, identity);
                                sb.AppendLine("Completata eliminazione categoria: " + categoryPresentation.DynamicReference);
                            } catch (Exception e) {
                                errors++;
                                sb.AppendLine("Errore durante la cancellazione della categoria '" + presentationReference.Name + "' con codice '" + presentationReference.CodeString + "' e valore '" + presentationReference.Value + "': " + e + " ");
                            }
                            sb.AppendLine("Rimozione referenza '" + presentationReference + "'... ");
                            // Remove returns false when the reference is already gone, since the
                            // category deletion above can take it out through
                            // UnbindCategoryFromParentCategory.
                            if (rootCategory.ReferencesList.Remove(presentationReference)) {
                                sb.AppendLine("Rimossa referenza '" + presentationReference + "' ");
                            } else {
                                sb.AppendLine("Non è stata rimossa la referenza '" + presentationReference + "'. Probabilmente è già stata rimossa dallo step precedente.");
                            }

                            sb.AppendLine("Gestita referenza: " + presentationReference);
                        } else {
                            sb.AppendLine("Scartata referenza: " + presentationReference);
                        }
                    }
                    
                    try {
                        sb.AppendLine("Salvataggio categoria principale...");
                        // Saved under the service's own identity, not the identity argument, as
                        // are the product deletions below.
                        rootCategory.SaveData(MITEBEX_DataSourceSaveMode.OnWriteAccess, base.Identity);
                        sb.AppendLine("Categoria principale salvata");
                    } catch (Exception e) {
                        errors++;
                        sb.AppendLine("Errore durante il salvataggio della categoria principale: " + e);
                    }

                    // Every key each products factory source reports is deleted, whether or not it
                    // is still linked from a category.
                    foreach (MITEBEX_IAbstractFactory productFactory in this.ProductsService.Factories) {
                        try {
                            sb.AppendLine("Ricerca prodotti orfani...");
                            MITEBEX_ICode[] availableProducts = productFactory.Source.GetAllKeys();
                            sb.AppendLine("Trovati " + availableProducts.Length + " prodotti orfani...");
                            foreach (MITEBEX_ICode availableProductCode in availableProducts) {
                                try {
                                    sb.AppendLine("Inizio eliminazione prodotto con codice '" + availableProductCode + "'...");
                                    this.DeleteProductByCode(availableProductCode, base.Identity);
                                    sb.AppendLine("Eliminato prodotto con codice '" + availableProductCode + "'...");

                                } catch (Exception e) {
                                    errors++;
                                    sb.AppendLine("Errore durante l'eliminazione del prodotto con codice '" + availableProductCode + "': " + e);
                                }
                            }
                        } catch (Exception e) {
                            errors++;
                            sb.AppendLine("Errore durante l'eliminazione dei prodotti: " + e);
                        }
                    }

                    try {
                        sb.AppendLine("Ricerca presentazioni prodotti e categorie...");
                        foreach (MITEBEX_IAbstractFactory categoryPresentationFactory in this.CategoriesProvider.Factories) {
                            MITEBEX_ICode[] availablePresentations = categoryPresentationFactory.Source.GetAllKeys();
                            sb.AppendLine("Trovate " + availablePresentations.Length + " presentazioni...");
                            foreach (MITEBEX_ICode availablePresentationCode in availablePresentations) {
                                MITEBEX_ContentItemCode avaiablePresentationLocalizedCode = new MITEBEX_ContentItemCode(availablePresentationCode);
                                // The root is recognised by comparing SimpleValue instead of the
                                // full code, so any stored code sharing the root's SimpleValue is
                                // skipped.
                                if (avaiablePresentationLocalizedCode.SimpleValue == new MITEBEX_ContentItemCode(this.RootCategoryCode).SimpleValue) {
                                    sb.AppendLine("La root del catalogo non deve essere eliminata...");
                                } else {
                                    try {
                                        MITEBEX_RelationalContentItem presentation = this.CategoriesProvider.GetItem(avaiablePresentationLocalizedCode, identity).DynamicReference as MITEBEX_RelationalContentItem;
                                        if (presentation != null) {
                                            String renderingStyle = presentation.ExtendedProperties["renderingStyle"];
                                            // Only items tagged with these rendering styles are
                                            // removed, the ones GenerateProductAsset and
                                            // CreateOrUpdateCategories mark; other content items
                                            // survive.
                                            if (renderingStyle == PRODUCT_RENDERING_STYLE || renderingStyle == CATEGORY_RENDERING_STYLE) {
                                                sb.AppendLine("Tentativo di eliminazione di '" + renderingStyle + "' con codice '" + (MITEBEX_StringCode)avaiablePresentationLocalizedCode + "'...");
                                                categoryPresentationFactory.Source.DeleteData(avaiablePresentationLocalizedCode, identity);
                                                sb.AppendLine("Eliminazione eseguita di '" + renderingStyle + "' con codice '" + (MITEBEX_StringCode)avaiablePresentationLocalizedCode + "'...");
                                            }
                                        }
                                    } catch (Exception e) {
                                        errors++;
                                        sb.AppendLine("Errore durante il caricamento della presentazione con codice '" + (MITEBEX_StringCode)avaiablePresentationLocalizedCode + "': " + e);
                                        // An item that cannot be loaded is still deleted straight
                                        // from its source, whatever its style; a failure here is
                                        // logged but not added to the error count.
                                        try {
                                            categoryPresentationFactory.Source.DeleteData(avaiablePresentationLocalizedCode, identity);
                                        } catch (Exception e2) {
                                            sb.AppendLine("Errore durante l'eliminazione della presentazione con codice '" + (MITEBEX_StringCode)avaiablePresentationLocalizedCode + "': " + e2);
                                        }
                                    }
                                }
                            }
                        }
                    } catch (Exception e) {
                        errors++;
                        sb.AppendLine("Errore durante l'eliminazione delle presentazioni dei prodotti: " + e);
                    }

                    // The three caches are cleared at the end of each culture's pass, so the next
                    // culture reads fresh data.
                    try {
                        ProductsService.ClearCache();
                        this.ContentsProvider.ClearCache();
                        this.CategoriesProvider.ClearCache();
                    } catch (Exception e) {
                        errors++;
                        sb.AppendLine("Errore durante la cancellazione delle cache di sistema: " + e);
                    }
                }

                // Recreates the localized roots after all cultures are cleared.
                this.InitializeCatalog();
            } catch (Exception e) {
                errors++;
                sb.AppendLine("Errore globale: " + e);
            }
            // One summary line is appended per pass, so four passes give four summary lines in the
            // returned text.
            sb.AppendLine("Svuotamento e reinizializzazione catalogo eseguito. " + errors + " errori riscontrati");
            if (_log.IsDebugEnabled) {
                _log.Debug("ExecuteSafeClearCatalog: END" + "\r\n"+ sb.ToString());
            }
            return;

        }

        /// <summary>
        /// Runs the stored procedure on the first products factory source with "@"-prefixed
        /// parameters. Product and content caches are cleared both before and after the call, so
        /// later reads go back to the source.
        /// </summary>
        public void UpdateExtendedInfoDefinition(String code, String name, Int32 viewPriority, String cultureName, Boolean IsFocused) {
            if (_log.IsDebugEnabled) {
                _log.DebugFormat("UpdateExtendedInfoDefinition: code='{0}'; name='{1}'; viewPriority={2}; cultureName='{3}'; IsFocused={4}", code, name, viewPriority, cultureName, IsFocused);
            }

            this.ProductsService.ClearCache();
            this.ContentsProvider.ClearCache();

            SortedList<String, Object> searchCriteria = new SortedList<string, object>();
            searchCriteria.Add("@definitionCode", code);
            searchCriteria.Add("@name", name);
            searchCriteria.Add("@viewPriority", viewPriority);
            searchCriteria.Add("@cultureName", cultureName);
            searchCriteria.Add("@IsFocused", IsFocused);


            this.ProductsService.Factories[0].Source.ExecuteScript("Products_UpdateProductsExtendedInfoDefinition", "StoredProcedure", "ExecuteNonQuery", searchCriteria, Identity);
            this.ProductsService.ClearCache();
            this.ContentsProvider.ClearCache();
        }

        /// <summary>
        /// Same cache-clearing and procedure pattern as UpdateExtendedInfoDefinition, applied to
        /// the definition group procedure.
        /// </summary>
        public void UpdateExtendedInfoDefinitionGroup(String code, String name, Int32 viewPriority, String cultureName, Boolean IsFocused) {
            if (_log.IsDebugEnabled) {
                _log.DebugFormat("UpdateExtendedInfoDefinitionGroup: code='{0}'; name='{1}'; viewPriority={2}; cultureName='{3}'; IsFocused={4}", code, name, viewPriority, cultureName, IsFocused);
            }

            this.ProductsService.ClearCache();
            this.ContentsProvider.ClearCache();

            SortedList<String, Object> searchCriteria = new SortedList<string, object>();
            searchCriteria.Add("@definitionCode", code);
            searchCriteria.Add("@name", name);
            searchCriteria.Add("@viewPriority", viewPriority);
            searchCriteria.Add("@cultureName", cultureName);
            searchCriteria.Add("@IsFocused", IsFocused);

            this.ProductsService.Factories[0].Source.ExecuteScript("Products_UpdateProductsExtendedInfoDefinitionGroup", "StoredProcedure", "ExecuteNonQuery", searchCriteria, Identity);
            this.ProductsService.ClearCache();
            this.ContentsProvider.ClearCache();
        }

        /// <summary>
        /// Sends only the definition code to the delete procedure, with the same cache clearing
        /// around it.
        /// </summary>
        public void DeleteExtendedInfoDefinition(String code) {
            if (_log.IsDebugEnabled) {
                _log.DebugFormat("DeleteExtendedInfoDefinition: code='{0}'", code);
            }

            this.ProductsService.ClearCache();
            this.ContentsProvider.ClearCache();
            SortedList<String, Object> searchCriteria = new SortedList<string, object>();
            searchCriteria.Add("@definitionCode", code);

            this.ProductsService.Factories[0].Source.ExecuteScript("Products_DeleteProductsExtendedInfoDefinition", "StoredProcedure", "ExecuteNonQuery", searchCriteria, Identity);
            this.ProductsService.ClearCache();
            this.ContentsProvider.ClearCache();
        }

        /// <summary>
        /// Group variant of DeleteExtendedInfoDefinition, following the same sequence.
        /// </summary>
        public void DeleteExtendedInfoDefinitionGroup(String code) {
            if (_log.IsDebugEnabled) {
                _log.DebugFormat("DeleteExtendedInfoDefinitionGroup: code='{0}'", code);
            }

            this.ProductsService.ClearCache();
            this.ContentsProvider.ClearCache();
            SortedList<String, Object> searchCriteria = new SortedList<string, object>();
            searchCriteria.Add("@definitionCode", code);

            this.ProductsService.Factories[0].Source.ExecuteScript("Products_DeleteProductsExtendedInfoDefinitionGroup", "StoredProcedure", "ExecuteNonQuery", searchCriteria, Identity);
            this.ProductsService.ClearCache();
            this.ContentsProvider.ClearCache();
        }

        /// <summary>
        /// definitionCode is only logged; the procedure receives the predefined value code, the
        /// name and the culture.
        /// </summary>
        public void UpdateExtendedInfoPredefinedValue(String definitionCode, String predefinedValueCode, String name, String cultureName) {
            if (_log.IsDebugEnabled) {
                _log.DebugFormat("UpdateExtendedInfoPredefinedValue: definitionCode='{0}'; predefinedValueCode='{1}'; name={2}; cultureName='{3}'", definitionCode, predefinedValueCode, name, cultureName);
            }

            this.ProductsService.ClearCache();
            this.ContentsProvider.ClearCache();

            SortedList<String, Object> searchCriteria = new SortedList<string, object>();
            searchCriteria.Add("@predefinedValueCode", predefinedValueCode);
            searchCriteria.Add("@name", name);
            searchCriteria.Add("@cultureName", cultureName);

            this.ProductsService.Factories[0].Source.ExecuteScript("Products_UpdateProductsExtendedInfoDefinitionPredefinedValue", "StoredProcedure", "ExecuteNonQuery", searchCriteria, Identity);
            this.ProductsService.ClearCache();
            this.ContentsProvider.ClearCache();
        }

        /// <summary>
        /// As in the update, definitionCode is logged but not passed; the procedure gets only the
        /// predefined value code.
        /// </summary>
        public void DeleteExtendedInfoPredefinedValue(String definitionCode, String predefinedValueCode) {
            if (_log.IsDebugEnabled) {
                _log.DebugFormat("DeleteExtendedInfoPredefinedValue: definitionCode='{0}'; predefinedValueCode='{1}'", definitionCode, predefinedValueCode);
            }

            this.ProductsService.ClearCache();
            this.ContentsProvider.ClearCache();
            SortedList<String, Object> searchCriteria = new SortedList<string, object>();
            searchCriteria.Add("@predefinedValueCode", predefinedValueCode);

            this.ProductsService.Factories[0].Source.ExecuteScript("Products_DeleteProductsExtendedInfoDefinitionPredefinedValue", "StoredProcedure", "ExecuteNonQuery", searchCriteria, Identity);
            this.ProductsService.ClearCache();
            this.ContentsProvider.ClearCache();
        }

        /// <summary>
        /// Converts each result key to text through SafeCastToString and returns an array; returns
        /// null, not an empty sequence, when the search yields nothing.
        /// </summary>
        public IEnumerable<String> GetUsedPricesListsCodes(MITEBEX_IIdentityProfile identity) {
            SortedList<String, Object> extendedParameters = new SortedList<String, Object>();
            KeyValuePair<MITEBEX_ICode, XmlNode>[] nodes = this.ProductsService.Factories[0].Source.FindBySearchHandler("GetPricesListsCodes", extendedParameters, identity);
            if (nodes == null || (nodes != null && nodes.Length == 0)) {
                return null;
            }
            List<String> ret = new List<String>();
            foreach (KeyValuePair<MITEBEX_ICode, XmlNode> n in nodes) {
                ret.Add(MITEBEX_Utils.SafeCastToString(n.Key));
            }
            return ret.ToArray();
        }
        #endregion
        /// <summary>
        /// One static log4net logger named after this type, shared by every instance; debug
        /// formatting is skipped when debug logging is off.
        /// </summary>
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(MITEBEX_ProductsCatalogService));
    }
}
