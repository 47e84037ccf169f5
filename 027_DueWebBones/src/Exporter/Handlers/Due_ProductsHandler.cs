/*
 * Turns pending product update records into create, update or delete calls against the remote
 * product catalogue, one record per Execute call. For a create or update, the flow is: find the
 * tabArticoli row, check visibility and activation, resolve the remote category and sub-category
 * (creating them if allowed), and build variant, stock, pricing, packaging, publication, brand,
 * file and description descriptors. These are sent in a single CreateOrUpdateProduct call, and the
 * rendering cache can then be regenerated. Every outcome that completes is marked as processed on
 * the data model passed in. Behaviour is tuned through persisted settings read on each access.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Windows;
using System.Xml;

using Due.Data;
using Due.Sys;
using Due.Utils;
using Due.WebBones.Exporter.Core;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Economy;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.IO;
using FenreTix.Classes.Products;
using FenreTix.Classes.Products.Web;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Text;
using FenreTix.Classes.Web;
using FenreTix.Classes.Xml;
using FenreTix.Classes.MetaData;
using FenreTix.Classes.Utils;

using log4net;
using Due.WebBones.Exporter.Core.V1;

namespace Due.WebBones.Exporter.Handlers {
	/// <summary>
	/// Handles product-level update records for the owning uploader; the category, sub-category and
	/// variant handlers are looked up from the owner's UpdateRecordsDelegates when categories or
	/// variant attributes are needed.
	/// </summary>
	public class Due_ProductsHandler
		: Due_BaseExportHandler {
		private static ILog _log = LogManager.GetLogger(typeof(Due_ProductsHandler));

		#region Eventi
		/// <summary>
		/// Raised once with the found product before its data is assembled, and again with null
		/// after the record is marked as processed; handler exceptions are logged and never reach
		/// the export flow.
		/// </summary>
		public event EventHandler<Due_ProductsHandlerEventArgs> CreatingOrUpdatingProductVariant;
		#endregion


		/// <summary>
		/// The record seen by the previous Execute call, kept across calls so that near-duplicate
		/// consecutive records can be skipped; it is replaced even when processing throws.
		/// </summary>
		GetPendingWebUpdatesView_Result _lastUpdateRecord;

		public Due_ProductsHandler(Due_ContentsUploader owner)
			: base(owner) { }

		#region Settings

		/// <summary>
		/// Each setting follows the same pattern: the getter reads a persisted value with a
		/// default, and the setter returns early when the value is unchanged, so PropertyChanged is
		/// raised only on a real change. When true, stock for products whose barcodes carry no
		/// variant IDs is summed over the whole product rather than per barcode.
		/// </summary>
		public bool AggregateStockQuantityIfBarcodesAreNotDifferentVariants {
			get {
				return GetAbsoluteSetting<bool>("AggregateStockQuantityIfBarcodesAreNotDifferentVariants", true);
			}
			set {
				if (GetAbsoluteSetting<bool>("AggregateStockQuantityIfBarcodesAreNotDifferentVariants", true) == value)
					return;
				SetAbsoluteSetting<bool>("AggregateStockQuantityIfBarcodesAreNotDifferentVariants", value);
				OnPropertyChanged("AggregateStockQuantityIfBarcodesAreNotDifferentVariants");
			}
		}

		/// <summary>
		/// When true, a missing remote parent category is created on the fly under the root
		/// category instead of the record failing with InvalidOperationException.
		/// </summary>
		public bool AutogenerateMissingParentCategories {
			get {
				return GetAbsoluteSetting<bool>("AutogenerateMissingParentCategories", true);
			}
			set {
				if (GetAbsoluteSetting<bool>("AutogenerateMissingParentCategories", true) == value)
					return;
				SetAbsoluteSetting<bool>("AutogenerateMissingParentCategories", value);
				OnPropertyChanged("AutogenerateMissingParentCategories");
			}
		}

		/// <summary>
		/// When true, a missing remote sub-category is created under the first code of the parent
		/// category instead of the record failing.
		/// </summary>
		public bool AutogenerateMissingSubCategories {
			get {
				return GetAbsoluteSetting<bool>("AutogenerateMissingSubCategories", true);
			}
			set {
				if (GetAbsoluteSetting<bool>("AutogenerateMissingSubCategories", true) == value)
					return;
				SetAbsoluteSetting<bool>("AutogenerateMissingSubCategories", value);
				OnPropertyChanged("AutogenerateMissingSubCategories");
			}
		}
	
		/// <summary>
		/// When true, every successful create or update is followed by a request to regenerate the
		/// product's rendering cache.
		/// </summary>
		public bool RegenerateRenderingCacheForEachProduct {
			get {
				return GetAbsoluteSetting<bool>("RegenerateRenderingCacheForEachProduct", true);
			}
			set {
				if (GetAbsoluteSetting<bool>("RegenerateRenderingCacheForEachProduct", true) == value)
					return;
				SetAbsoluteSetting<bool>("RegenerateRenderingCacheForEachProduct", value);
				OnPropertyChanged("RegenerateRenderingCacheForEachProduct");
			}
		}
		
		/// <summary>
		/// Only consulted when RegenerateRenderingCacheForEachProduct is true; selects a background
		/// thread with its own proxy instead of a blocking call on the shared proxy.
		/// </summary>
		public bool RegenerateRenderingCacheAsynchronously {
			get {
				return GetAbsoluteSetting<bool>("RegenerateRenderingCacheAsynchronously", true);
			}
			set {
				if (GetAbsoluteSetting<bool>("RegenerateRenderingCacheAsynchronously", true) == value)
					return;
				SetAbsoluteSetting<bool>("RegenerateRenderingCacheAsynchronously", value);
				OnPropertyChanged("RegenerateRenderingCacheAsynchronously");
			}
		}
		
		/// <summary>
		/// Fallback for WebPubblicationUriPrefix when no value has been stored.
		/// </summary>
		public string DefaultWebPubblicationUriPrefix {
			get { return "Visualizza/Catalogo/Prodotti/"; }
		}		

		/// <summary>
		/// Prefix combined with each product's WebPubblicationUri by GetWebPubblicationRelativeUri
		/// to build the publication URI sent to the server.
		/// </summary>
		public string WebPubblicationUriPrefix {
			get {
				return GetAbsoluteSetting<string>("WebPubblicationUriPrefix", DefaultWebPubblicationUriPrefix);
			}
			set {
				if (GetAbsoluteSetting<string>("WebPubblicationUriPrefix", DefaultWebPubblicationUriPrefix) == value)
					return;
				SetAbsoluteSetting<string>("WebPubblicationUriPrefix", value);
				OnPropertyChanged("WebPubblicationUriPrefix");
			}
		}
		#endregion

		#region Prices lists utils
		/// <summary>
		/// Separate data model used only for price lists, created on first use and then kept for
		/// the handler's lifetime, so price list entities stay cached until ReloadPricesList
		/// refreshes them.
		/// </summary>
		Due_EntitiesDM _lazyPricesListsDM;
		public Due_EntitiesDM PricesListsDM {
			get {
				if (_lazyPricesListsDM == null)
					_lazyPricesListsDM = GetNewDataModel();
				return _lazyPricesListsDM;
			}
		}

		/// <summary>
		/// Runs the query on the cached price list model on every read and returns a new array each
		/// time; FillPricing filters it down to web price lists.
		/// </summary>
		public TabTipoListini[] AllPricesLists {
			get {
				return PricesListsDM.TabTipoListinis.ToArray();
			}
		}

		/// <summary>
		/// Force reload of price lists cache
		/// </summary>
		public void ReloadPricesList() {
			// StoreWins overwrites the cached price list entities with database values, so changes
			// made elsewhere become visible to later FillPricing calls.
			PricesListsDM.Refresh(System.Data.Objects.RefreshMode.StoreWins, PricesListsDM.TabTipoListinis);
			OnPropertyChanged("AllPricesLists");
		}
		#endregion

		#region Methods
		/// <summary>
		/// Dispatches one pending update record by its operation type; records of any other type
		/// are ignored and are not marked as processed here.
		/// </summary>
		public override void Execute(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
			lock (new object()) {
				try {
					CurrentlyProcessedProduct = null;
					// Skipping applies only when the setting is on and a previous record exists,
					// so the first record after construction is always processed.
					if (_lastUpdateRecord != null && SkipNotMeaningfulSequentialRecords) {
						// A record counts as redundant when it has the same product code and
						// operation type as the previous one and arrives at most one second later.
						// For example, a record 0.8 s after the previous update of the same
						// product is only marked processed, while one 1.5 s later is fully
						// handled.
						if (_lastUpdateRecord.Codice2 == updateRecord.Codice2 && _lastUpdateRecord.idTipoOperazione == updateRecord.idTipoOperazione && (updateRecord.DataAgg - _lastUpdateRecord.DataAgg <= TimeSpan.FromSeconds(1))) {
							AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Skipping record, since it doesn't introduce meaningful modifications");
							_lastUpdateRecord = updateRecord;
							MarkAsProcessed(updateRecord, dm);
							return;
						}
					}

					#region Autenticazione
					// Authentication runs before the switch so that every remote call below is
					// made with a logged-in proxy.
					if (EnableSafeAuthentication) {
						AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Ensuring authentication");
						EnsureAuthentication();
					}
					#endregion

					// Operation 1 deletes when the record is explicitly inactive and otherwise
					// creates or updates, 2 always deletes, and 3 always creates or updates.
					switch (updateRecord.idTipoOperazione) {
						case 1:
							// IsAttivo is compared with false, so a null value takes the
							// create-or-update branch.
							if ((updateRecord.IsAttivo == false))
								DeleteProductVariant(updateRecord, dm);
							else
								CreateOrUpdateProductVariant(updateRecord, dm);
							break;
						case 2:
							DeleteProductVariant(updateRecord, dm);
							break;
						case 3:
							CreateOrUpdateProductVariant(updateRecord, dm);
							break;
						default:
							break;
					}
				}
				finally {
					// Assigned in finally so the duplicate check in the next call compares against
					// this record even if it failed.
					_lastUpdateRecord = updateRecord;
				}
			}
		}

		void DeactivateProduct(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
			CreateOrUpdateProductVariant(updateRecord, dm);
		}

		/// <summary>
		/// Removes remote data for a record: a single variant when Codice1 (the variant code) is
		/// filled, otherwise the whole product identified by Codice2. It is also used by
		/// CreateOrUpdateProductVariant for products that are missing, offline or inactive.
		/// </summary>
		void DeleteProductVariant(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
			string customProductVariantCode = updateRecord.Codice1;
			string customProductCode = updateRecord.Codice2;
			// An empty or null variant code means the record addresses the product as a whole, so
			// the entire remote product is deleted rather than one variant.
			if (customProductVariantCode.HasContent()) {
				AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Deleting product variant {1} for product with custom code {0}", customProductCode, customProductVariantCode));
				WebBonesProductsProxy.DeleteProductVariantByCustomCodeAndVariantCustomCode(customProductCode, customProductVariantCode, true);
				AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Deleted product variant {1} for product with custom code {0}", customProductCode, customProductVariantCode));
			}
			else {
				AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Deleting product with custom code {0} and custom variant code {1}", customProductCode, customProductVariantCode));
				WebBonesProductsProxy.DeleteProductByCustomCode(customProductCode);
				AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Deleted product with custom code {0} and custom variant code {1}", customProductCode, customProductVariantCode));
			}
			// Reached only when the remote delete calls return normally; an exception leaves the
			// record unmarked.
			MarkAsProcessed(updateRecord, dm);
		}

		#region Warehouses
		/// <summary>
		/// The list is parsed on every read from the semicolon-separated setting.
		/// </summary>
		public int[] WebWarehouses {
			get {
				return Due_CollectionUtils.ToListFromCsv<int>(WebWarehousesCsv);
			}
		}

		/// <summary>
		/// Source text for WebWarehouses; the default "0" selects just warehouse 0 for stock sums.
		/// </summary>
		public string WebWarehousesCsv {
			get {
				return GetAbsoluteSetting<string>("WebWarehousesCsv", "0");
			}
			set {
				if (GetAbsoluteSetting<string>("WebWarehousesCsv", "0") == value)
					return;
				SetAbsoluteSetting<string>("WebWarehousesCsv", value);
				OnPropertyChanged("WebWarehousesCsv");
			}
		}
		#endregion

		#region Files system

		/// <summary>
		/// Default = ""
		/// </summary>
		public string FilesBaseFolder {
			// Stored and exposed for binding; nothing else in this handler reads it.
			get {
				return GetAbsoluteSetting<string>("FilesBaseFolder", "");
			}
			set {
				if (GetAbsoluteSetting<string>("FilesBaseFolder", "") == value)
					return;
				SetAbsoluteSetting<string>("FilesBaseFolder", value);
				OnPropertyChanged("FilesBaseFolder");
			}
		}
		#endregion

		/// <summary>
		/// Enables the one-second duplicate skip in Execute; off by default.
		/// </summary>
		public bool SkipNotMeaningfulSequentialRecords {
			get {
				return GetAbsoluteSetting<bool>("SkipNotMeaningfulSequentialRecords", false);
			}
			set {
				if (GetAbsoluteSetting<bool>("SkipNotMeaningfulSequentialRecords", false) == value)
					return;
				SetAbsoluteSetting<bool>("SkipNotMeaningfulSequentialRecords", value);
				OnPropertyChanged("SkipNotMeaningfulSequentialRecords");
			}
		}

		/// <summary>
		/// Image sent when a product has none of its five image fields filled; by default this is
		/// the bundled missing-image file.
		/// </summary>
		public string DefaultImageFilePath {
			get {
				return GetAbsoluteSetting<string>("DefaultImageFilePath", DefaultSafeImageFilePath);
			}
			set {
				if (GetAbsoluteSetting<string>("DefaultImageFilePath", DefaultSafeImageFilePath) == value)
					return;
				SetAbsoluteSetting<string>("DefaultImageFilePath", value);
				OnPropertyChanged("DefaultImageFilePath");
			}
		}

		string _lazyDefaultSafeImageFilePath;
		/// <summary>
		/// Built once from the executing assembly's folder plus a fixed relative path and cached,
		/// so it follows the installation folder rather than the working directory.
		/// </summary>
		public string DefaultSafeImageFilePath {
			get {
				if (_lazyDefaultSafeImageFilePath == null)
					_lazyDefaultSafeImageFilePath = Path.Combine(Due_ReflectionUtils.GetExecutingAssemblyLocation().Directory.FullName, @"Res\Images\Plugins\Due_PluginWebBonesSync\MissingProductImage.jpg");
				return _lazyDefaultSafeImageFilePath;
			}
		}
		#endregion

		#region CurrentlyProcessedProduct
		tabArticoli _currentlyProcessedProduct;
		/// <summary>
		/// Cleared at the start of every Execute; the setter raises PropertyChanged only when the
		/// reference actually changes.
		/// </summary>
		public tabArticoli CurrentlyProcessedProduct {
			get {
				return _currentlyProcessedProduct;
			}
			set {
				if (_currentlyProcessedProduct == value)
					return;
				_currentlyProcessedProduct = value;
				OnPropertyChanged("CurrentlyProcessedProduct");
			}
		}
        #endregion

        /// <summary>
        /// Culture whose name is passed when looking up the remote presenters of correlated
        /// products.
        /// </summary>
        readonly CultureInfo _defaultCulture = new CultureInfo("it-IT");
        
        #region Utils
        /// <summary>
        /// Builds and uploads the full product for one record. Data checks that fail (product
        /// missing, offline or inactive) turn into remote deletes, while invalid category IDs or
        /// missing remote categories throw, leaving the record unmarked. The order matters:
        /// categories must exist remotely before CreateOrUpdateProduct, because their codes are
        /// passed in as the product's category tree.
        /// </summary>
        private void CreateOrUpdateProductVariant(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
			string customProductVariantCode = updateRecord.Codice1;
			string customProductCode = updateRecord.Codice2;

			#region Ricerco il prodotto nel database
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Searching product by customProductCode={0} and customProductVariantCode={1}", customProductCode, customProductVariantCode));
			// The product code must be a decimal integer because it is matched against idArticolo;
			// a non-numeric Codice2 makes int.Parse throw before any remote call.
			int customProductCodeInt = int.Parse(customProductCode);
			// Looks up the product in the data model passed in, so each record sees the current
			// database state.
			tabArticoli articoliRecord = dm.tabArticolis.Where(v => v.idArticolo == customProductCodeInt).FirstOrDefault();
			if (articoliRecord != null) {
				AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Found product by customProductCode={0} and customProductVariantCode={1}", customProductCode, customProductVariantCode));
				OnCreatingOrUpdatingProductVariant(articoliRecord);
			}
			else {
				// A record for a product that no longer exists locally is treated as a delete, so
				// its remote copy is removed.
				AppendStateDescription(Due_LogLevels.Warning, updateRecord, string.Format("Product was NOT FOUND by customProductCode={0} and customProductVariantCode={1}. Deleting online data...", customProductCode, customProductVariantCode));
				DeleteProductVariant(updateRecord, dm);
				return;
			}
			#endregion

			#region Visibilità
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Checking visibility");
			// A null isOnline counts as false, so products without the flag are removed remotely
			// rather than published.
			if (articoliRecord.isOnline.ToBoolNotNullable(false) == false) {
				AppendStateDescription(Due_LogLevels.Warning, updateRecord, "Product is not visible online, deleting online data...");
				DeleteProductVariant(updateRecord, dm);
				return;
			}
			#endregion

			#region Attivazione
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Checking activation");
			// A null Attivo also counts as inactive, which removes the product remotely.
			if (articoliRecord.Attivo.ToBoolNotNullable(false) == false) {
				AppendStateDescription(Due_LogLevels.Warning, updateRecord, "Product is not enabled, deleting online data...");
				DeleteProductVariant(updateRecord, dm);
				return;
			}
			#endregion

			#region Verifico la correttezza della categoria web associata
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Checking category");
			// Only negative category IDs are rejected here; zero passes and is used as a category
			// code.
			if (articoliRecord.IdCategoriaWeb < 0) {
				string errorMessage = string.Format("Cannot process product by customProductCode={0} and customProductVariantCode={1} because category ID is not valid ({2})",
					customProductCode, customProductVariantCode,
					articoliRecord.IdCategoriaWeb
				);
				AppendStateDescription(Due_LogLevels.Error, updateRecord, errorMessage);
				throw new InvalidOperationException(errorMessage);
			}
			#endregion

			#region Verifico la correttezza della sotto-categoria e della categoria web associata
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Checking subcategory");
			// Same rule for the sub-category: negative values stop the record with an exception
			// that leaves it unmarked.
			if (articoliRecord.IdSottoCategoriaWeb < 0) {
				string errorMessage = string.Format("Cannot process product by customProductCode={0} and customProductVariantCode={1} because sub-category ID is not valid ({2})",
					customProductCode, customProductVariantCode,
					articoliRecord.IdSottoCategoriaWeb
				);
				AppendStateDescription(Due_LogLevels.Error, updateRecord, errorMessage);
				throw new InvalidOperationException(errorMessage);
			}
			#endregion

			#region Determino la categoria web prescelta
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Getting subcategory code");

			// The sub-category's remote custom code is derived from both IDs, while the parent
			// uses the plain category ID, so identical sub-category IDs under different categories
			// do not collide.
			string customSubCategoryCode = Due_HandlersUtils.GetCustomSubCategoryCode(articoliRecord.IdCategoriaWeb.ToString(), articoliRecord.IdSottoCategoriaWeb.ToString());
			string parentCustomCategoryCode = articoliRecord.IdCategoriaWeb.ToString();

			AppendStateDescription(Due_LogLevels.Info, updateRecord, string.Format("Searching category with code '{0}' in server", parentCustomCategoryCode));
			// Asks the server for the remote codes of the category carrying this custom code; a
			// null or empty result means it does not exist yet.
			MITEBEX_ContentItemCode[] categoryTreeIDs = WebBonesProductsProxy.FindCategoriesCodesByCustomCategoryCode(parentCustomCategoryCode);
			AppendStateDescription(Due_LogLevels.Info, updateRecord, string.Format("Categories returned from server for code '{0}'", parentCustomCategoryCode));
			if (categoryTreeIDs == null || categoryTreeIDs.Length == 0) {
				if (AutogenerateMissingParentCategories) {
					AppendStateDescription(Due_LogLevels.Warning, updateRecord, string.Format("Cannot find in WebBones a parent category with the custom code '{0}', which should be parent of sub-category with custom code '{1}' for the product with customProductCode={2} and customProductVariantCode={3}. A new category will be generated to fix the problem...",
						parentCustomCategoryCode, customSubCategoryCode,
						customProductCode, customProductVariantCode
						)
					);

					// The category handler supplies the files for the new category; this relies on
					// that handler being registered in the owner's delegates.
					Due_CategoriesHandler categoriesSyncHandler = Owner.UpdateRecordsDelegates[UpdateRecordsDelegatesIds.CategoriesHandler] as Due_CategoriesHandler;
					MITEBEX_LocalizedStrings localizedStringCatName = new MITEBEX_LocalizedStrings(MITEBEX_Utils.DEFAULT_CULTURE_NAME, parentCustomCategoryCode);
					AppendStateDescription(Due_LogLevels.Info, updateRecord, string.Format("Creating missing category with code '{0}' in server", parentCustomCategoryCode));
					// Creates the parent under the root category, using the custom code as its
					// name in every name slot of the default culture, and replaces categoryTreeIDs
					// with the codes returned.
					categoryTreeIDs = WebBonesProductsProxy.CreateOrUpdateCategories(
						WebBonesProductsProxy.GetRootCategoryCode(),
						localizedStringCatName,
						localizedStringCatName,
						localizedStringCatName,
						null,
						categoriesSyncHandler.GetCategoryFiles(updateRecord, null).ToArray(),
						new MITEBEX_StringCode(parentCustomCategoryCode),
						0,
						null,
						new MITEBEX_LocalizedStrings()
					);
					AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Generated missing parent category with custom code {0} and WebBones code {1} for subcategory {2} and product with customProductCode={3} and customProductVariantCode={4}...", parentCustomCategoryCode, categoryTreeIDs, customSubCategoryCode, customProductCode, customProductVariantCode));
				}
				else {
					string errorText = string.Format("Cannot find in WebBones a category with the custom code '{0}', which should be parent of sub-category with custom code '{1}' for the product with customProductCode={2} and customProductVariantCode={3}",
						parentCustomCategoryCode, customSubCategoryCode,
						customProductCode, customProductVariantCode);
					AppendStateDescription(Due_LogLevels.Error, updateRecord, errorText);
					throw new InvalidOperationException(errorText);
				}
			}

			AppendStateDescription(Due_LogLevels.Info, updateRecord, string.Format("Searching subcategories with code '{0}' in server", customSubCategoryCode));
			// Looks up the sub-category by its derived custom code; its codes, not the parent's,
			// become the product's category tree.
			MITEBEX_ContentItemCode[] lastCategoryIds = WebBonesProductsProxy.FindCategoriesCodesByCustomCategoryCode(customSubCategoryCode);
			AppendStateDescription(Due_LogLevels.Info, updateRecord, string.Format("Subcategories returned from server with code '{0}' in server", customSubCategoryCode));
			// When the sub-category is missing, it is created under categoryTreeIDs[0], which at
			// this point was either found above or just created.
			if (lastCategoryIds == null || lastCategoryIds.Length == 0) {
				if (AutogenerateMissingSubCategories) {
					AppendStateDescription(Due_LogLevels.Warning, updateRecord, string.Format("Cannot find in WebBones a sub-category with the custom code '{0}' for the product with customProductCode={1} and customProductVariantCode={2}'. A new category will be generated to fix the problem...",
						parentCustomCategoryCode,
						customProductCode, customProductVariantCode)
					);
					Due_SubCategoriesHandler subCategoriesSyncHandler = Owner.UpdateRecordsDelegates[UpdateRecordsDelegatesIds.SubCategoriesHandler] as Due_SubCategoriesHandler;
					MITEBEX_LocalizedStrings localizedStringCatName = new MITEBEX_LocalizedStrings(MITEBEX_Utils.DEFAULT_CULTURE_NAME, parentCustomCategoryCode);
					AppendStateDescription(Due_LogLevels.Info, updateRecord, string.Format("Creating missing subcategory with code '{0}' in server", customSubCategoryCode));
					// Creates the sub-category with files from the sub-category handler and the
					// derived custom code.
					lastCategoryIds = WebBonesProductsProxy.CreateOrUpdateCategories(
						categoryTreeIDs[0],
						localizedStringCatName,
						localizedStringCatName,
						localizedStringCatName,
						null,
						subCategoriesSyncHandler.GetSubCategoryFiles(updateRecord, null, dm).ToArray(),
						new MITEBEX_StringCode(customSubCategoryCode),
						0,
						null,
						new MITEBEX_LocalizedStrings()
					);
					AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Generated missing sub-category with custom code {0} and WebBones code {1} for product with customProductCode={2} and customProductVariantCode={3}...", customSubCategoryCode, lastCategoryIds, customProductCode, customProductVariantCode));
				}
				else {
					string errorText = string.Format("Can't find the sub-category '{2}' for the product customProductCode={0} and customProductVariantCode={1}", customProductCode, customProductVariantCode, customSubCategoryCode);
					AppendStateDescription(Due_LogLevels.Error, updateRecord, errorText);
					throw new InvalidOperationException(errorText);
				}
			}
			#endregion

			AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Creating data descriptors for product with custom code {0} and custom variant code {1}", customProductCode, customProductVariantCode));

			MITEBEX_ProductVariantsList productVariants = null;
			// A record without a variant code rebuilds every variant of the product without
			// uploading attribute images; a record with one rebuilds only that variant, merged
			// into the variants already on the server, and uploads its attribute images.
			if (string.IsNullOrEmpty(customProductVariantCode))
				productVariants = GetAllVariants(updateRecord, dm, articoliRecord, false);
			else
				productVariants = GetVariants(updateRecord, dm, articoliRecord, customProductVariantCode, true);

			AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Loaded {0} variants", productVariants == null ? 0 : productVariants.Count));
			MITEBEX_ProductPackaging productPackaging = GetPackaging(articoliRecord);
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Loaded packaging");
			MITEBEX_ProductPubblication productPubblication = GetPubblication(updateRecord, articoliRecord);
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Loaded pubblication");
			MITEBEX_ProductExtendedInfoList productExtendedInfo = GetProductExtendedInfo(updateRecord, dm, articoliRecord);
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Loaded extended info");
			MITEBEX_ProductBrand productBrand = GetBrand(updateRecord, dm, articoliRecord);
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Loaded brand");
			// Built before the send and converted to an array below; it includes the fallback
			// image when the product has no images.
			List<MITEBEX_FileDescriptor> productFiles = GetFilesList(articoliRecord);
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Loaded files");
			MITEBEX_LocalizedStrings productFriendlyName = GetFriendlyName(articoliRecord);
			MITEBEX_LocalizedStrings productName = GetName(articoliRecord);
			MITEBEX_LocalizedStrings productCustomName = null;
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Loaded names");
			// These two lookups are fetched but not passed to the server call below.
			tabWeb_Categorie webCategoryRecord = dm.tabWeb_Categorie.Where(v => v.id == articoliRecord.IdCategoriaWeb).FirstOrDefault();
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Loaded web category");
			tabWeb_SottoCategorie webSubCategoryRecord = dm.tabWeb_SottoCategorie.Where(v => v.id == articoliRecord.IdSottoCategoriaWeb).FirstOrDefault();
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Loaded web subcategory");

			#region Proprietà personalizzate
			// friendlyCode carries CodiceArticolo to the server as a custom property alongside the
			// numeric custom code.
			MITEBEX_XmlSerializablePropertyBag customPropertiesBag = new MITEBEX_XmlSerializablePropertyBag();
			customPropertiesBag["friendlyCode"] = articoliRecord.CodiceArticolo;

			MITEBEX_LocalizedTextParagraphsLists productDescription = GetDescription(articoliRecord, dm);
			AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Loaded description");
			#endregion

			#region Invio al server
			AppendStateDescription(Due_LogLevels.Info, updateRecord, string.Format("Sending descriptors for product with custom code {0} and custom variant code {1}", customProductCode, customProductVariantCode));

			// Local copies are lined up in the order of CreateOrUpdateProduct's parameters; null
			// product code and parent code with a custom code set let the server match the product
			// by custom code.
			MITEBEX_ProductsWSProxy prx = WebBonesProductsProxy;
			MITEBEX_ICode productParentCode = null;
			MITEBEX_LocalizedStrings productName_ = productName;
			MITEBEX_LocalizedStrings productFriendlyName_ = productFriendlyName;
			MITEBEX_LocalizedStrings productCustomName_ = productCustomName;
			MITEBEX_LocalizedTextParagraphsLists productDescription_ = productDescription;
			MITEBEX_ICode productCode = null;
			string productCustomCode_ = null;
			Version ProductVersion_ = null;
			DateTime productLastModification_ = DateTime.MinValue;
			MITEBEX_ICode[] categoryTreeIDs_ = lastCategoryIds;
			MITEBEX_ProductPackaging productPackaging_ = productPackaging;
			MITEBEX_ProductPubblication productPubblication_ = productPubblication;
			MITEBEX_ProductVariantsList productVariants_ = productVariants;
			MITEBEX_ICode productCustomCode = new MITEBEX_StringCode(customProductCode);
			XmlDocument productVariantsGridJsonData = null;
			
			MITEBEX_IXmlSerializablePropertyBag customProperties_ = customPropertiesBag;
			MITEBEX_FileDescriptor[] productFiles_ = productFiles.ToArray();
			MITEBEX_ProductBrand productBrand_ = productBrand;
			MITEBEX_ProductExtendedInfoList productExtendedInfo_ = productExtendedInfo;
			const bool assignImageRatios = false;
			
			// Single call that creates or replaces the product with all descriptors; an exception
			// here propagates and the record is not marked as processed.
			MITEBEX_ProductCode code = prx.CreateOrUpdateProduct(
			  productParentCode,
			  productName_,
			  productFriendlyName_,
			  productCustomName_,
			  productDescription_,
			  productCode,
			  productCustomCode_,
			  ProductVersion_,
			  productLastModification_,
			  categoryTreeIDs_,
			  productPackaging_,
			  productPubblication_,
			  productVariants_,
			  productCustomCode,
			  productVariantsGridJsonData,
			  customProperties_,
			  productFiles_,
			  productBrand_,
			  productExtendedInfo_,
			  assignImageRatios);

			AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Created or updated product with code {2}, custom code {0} and custom variant code {1}", customProductCode, customProductVariantCode, code));
			#endregion

			#region Rigenerazione cache di rendering dopo l'inserimento del prodotto
			// Cache regeneration happens only after the product call succeeded, so it always
			// targets a product that exists remotely.
			if (RegenerateRenderingCacheForEachProduct) {
				AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Regenerating rendering cache for product with code {2}, custom code {0} and custom variant code {1}...", customProductCode, customProductVariantCode, code));
				// In asynchronous mode the record is marked processed without waiting for the
				// cache job, and failures of that job are reported in a message box and the log
				// instead of failing the record.
				if (RegenerateRenderingCacheAsynchronously) {
					ThreadStart threadDelegate = delegate {
						try {
							// Creo una nuova istanza separata del proxy al servizio web
							// Questa deve essere indipendente da quella "principale" usata nel core, 
							// in modo che i due task schedulati dal Dispatcher non siano in conflitto
							// fra loro (propagando stati condivisi sull'istanza del proxy in modo improprio)
							MITEBEX_ProductsWSProxy prx1 = new MITEBEX_ProductsWSProxy(WebBonesProductsProxy.Service.Url, WebBonesProductsProxy.Service.Timeout);
							// The new proxy logs in with the exporter credentials itself because
							// it shares no session with the main proxy.
							prx1.Service.Login(Due_WebBonesExporterHandler.Username, Due_WebBonesExporterHandler.Password);
							prx1.Service.GenerateProductRenderingCacheByCustomCode(customProductCode);
							AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Regenerated rendering cache for product with code {2}, custom code {0} and custom variant code {1}", customProductCode, customProductVariantCode, code));
						}
						catch (Exception ex) {
							// Errors are caught inside the thread body; an exception escaping a
							// thread started with new Thread would terminate the process.
							Due_WPFUtils.GuiErrorMessageBox(_log, "Errore durante la rigenerazione della cache del prodotto", string.Format("Codice = {0};\r\nBarcode = {1};",
								customProductCode,
								customProductVariantCode
								), ex
								);
							_log.Error(ex);
						}
					};
					// The thread name contains the product code, which identifies the job in a
					// debugger; the thread is started and not awaited.
					new Thread(threadDelegate) { Name = "GenerateProductRenderingCacheByCustomCode_" + customProductCode }.Start();
				}
				else {
					// The synchronous path reuses the shared proxy and blocks until regeneration
					// finishes; a failure here propagates and leaves the record unmarked.
					WebBonesProductsProxy.Service.GenerateProductRenderingCacheByCustomCode(customProductCode);
					AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Regenerated rendering cache for product with code {2}, custom code {0} and custom variant code {1}", customProductCode, customProductVariantCode, code));
				}
			}
			#endregion

			// Marking happens only after the upload and any synchronous cache work have completed
			// without throwing.
			MarkAsProcessed(updateRecord, dm);
			// Firing the event with null signals subscribers that processing of the current
			// product has ended.
			OnCreatingOrUpdatingProductVariant(null);
		}

		/// <summary>
		/// Handler exceptions are caught and logged here, so a faulty subscriber cannot abort an
		/// export.
		/// </summary>
		void OnCreatingOrUpdatingProductVariant(tabArticoli articoliRecord) {
			try {
				if (CreatingOrUpdatingProductVariant != null)
					CreatingOrUpdatingProductVariant(this, new Due_ProductsHandlerEventArgs(articoliRecord));
			}
			catch (Exception ex) {
				_log.Error("OnCreatingOrUpdatingProductVariant", ex);
			}
		}


		/// <summary>
		/// Builds the complete variant list from the local barcodes. Products with active variants
		/// get one variant per barcode, while products without variants get a single variant from
		/// their first barcode.
		/// </summary>
		MITEBEX_ProductVariantsList GetAllVariants(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm, tabArticoli articoliRecord, bool uploadVariantAttributesImages) {
			if (_log.IsDebugEnabled)
				_log.DebugFormat("Generating variants lists for customProductCode={0}", articoliRecord.idArticolo);
			MITEBEX_ProductVariantsList variants = new MITEBEX_ProductVariantsList();

			tabBarcode firstBarcodeRecord;
			// VariantiAttive is the number of active variant levels; a value of zero or less means
			// the product is sold as a single variant.
			if (articoliRecord.VariantiAttive > 0) {
				foreach (tabBarcode barcodeRecord in articoliRecord.tabBarcodes) {
					AddVariant(updateRecord, dm, articoliRecord, uploadVariantAttributesImages, variants, barcodeRecord);
				}
			}
			else {
				// For a product without variants, only the first barcode becomes the variant code,
				// and its stock follows GetStorageAvailabilityByBarcode's aggregation rules.
				firstBarcodeRecord = articoliRecord.tabBarcodes.FirstOrDefault();
				AddVariant(updateRecord, dm, articoliRecord, uploadVariantAttributesImages, variants, firstBarcodeRecord);
			}
			if (_log.IsDebugEnabled)
				_log.DebugFormat("Generated variants lists for customProductCode={0} ", articoliRecord.idArticolo);
			return variants;
		}

		/// <summary>
		/// Fills one variant from a barcode: code, stock, attributes for each active level,
		/// correlated products and prices, then appends it to the list.
		/// </summary>
		void AddVariant(
			GetPendingWebUpdatesView_Result updateRecord,
			Due_EntitiesDM dm,
			tabArticoli articoliRecord,
			bool uploadVariantAttributesImages,
			MITEBEX_ProductVariantsList variants,
			tabBarcode barcodeRecord) {
			MITEBEX_ProductVariant variant = new MITEBEX_ProductVariant();
			variant.Code = new MITEBEX_StringCode(barcodeRecord.BarCode);
			variant.StorageAvailability = GetStorageAvailabilityByBarcode(dm, barcodeRecord);
			// Levels are added in order up to VariantiAttive, with at most three; for example
			// VariantiAttive = 2 adds the attributes from tabAnagraficaVarianti1 and
			// tabAnagraficaVarianti2 and ignores the third.
			if (articoliRecord.VariantiAttive >= 1) {
				InitializeVariantAttribute(updateRecord, dm, variant, barcodeRecord.tabAnagraficaVarianti1, 1, uploadVariantAttributesImages);
			}
			if (articoliRecord.VariantiAttive >= 2) {
				InitializeVariantAttribute(updateRecord, dm, variant, barcodeRecord.tabAnagraficaVarianti2, 2, uploadVariantAttributesImages);
			}
			if (articoliRecord.VariantiAttive >= 3) {
				InitializeVariantAttribute(updateRecord, dm, variant, barcodeRecord.tabAnagraficaVarianti3, 3, uploadVariantAttributesImages);
			}

			// Correlated products and prices are computed per barcode, so every variant carries
			// its own copy.
			FillCorrelatedProducts(updateRecord, dm, variant.CorrelatedProducts, articoliRecord, barcodeRecord.BarCode);

			FillPricing(dm, variant.Pricing, articoliRecord, barcodeRecord.BarCode);

			variants.Add(variant);
		}

		/// <summary>
		/// Returns null for a null record; otherwise the localized strings are resolved by
		/// I18NManager from WebDescriptionID, DescrizioneWeb and DescrizioneCassa.
		/// </summary>
		MITEBEX_LocalizedStrings GetName(tabArticoli articoliRecord) {
			if (articoliRecord == null)
				return null;
			return I18NManager.GetLocalizedStrings(
			  articoliRecord.WebDescriptionID,
			  false,
			  articoliRecord.DescrizioneWeb,
			  articoliRecord.DescrizioneCassa
			  );
		}

		/// <summary>
		/// Returns the same strings as GetName, so name and friendly name always match.
		/// </summary>
		MITEBEX_LocalizedStrings GetFriendlyName(tabArticoli articoliRecord) {
            return GetName(articoliRecord);
		}

		/// <summary>
		/// Collects the product files in this order: up to five images, the default image only if
		/// none of them produced a descriptor, then the PDF. A null record yields an empty list
		/// with no default image.
		/// </summary>
		List<MITEBEX_FileDescriptor> GetFilesList(tabArticoli articoliRecord) {
			List<MITEBEX_FileDescriptor> ret = new List<MITEBEX_FileDescriptor>();
			
			if (articoliRecord == null)
				return ret;
			Due_HandlersUtils.AddNewFileDescriptor(ret, articoliRecord.Immagine);
			Due_HandlersUtils.AddNewFileDescriptor(ret, articoliRecord.Immagine2);
			Due_HandlersUtils.AddNewFileDescriptor(ret, articoliRecord.Immagine3);
			Due_HandlersUtils.AddNewFileDescriptor(ret, articoliRecord.Immagine4);
			Due_HandlersUtils.AddNewFileDescriptor(ret, articoliRecord.Immagine5);
			// The PDF is added after this check, so a product with only a PDF still receives the
			// default image.
			if (ret.Count == 0) {
				Due_HandlersUtils.AddNewFileDescriptor(ret, DefaultImageFilePath);
			}
			Due_HandlersUtils.AddNewFileDescriptor(ret, articoliRecord.PathPdf);
			return ret;
		}

		/// <summary>
		/// Builds the publication settings. An inactive product that is not always available gets a
		/// start date of DateTime.MaxValue, which keeps it unpublished; otherwise it starts now.
		/// The end date is always open.
		/// </summary>
		MITEBEX_ProductPubblication GetPubblication(GetPendingWebUpdatesView_Result updateRecord, tabArticoli articoliRecord) {
			// Here a null IsAttivo counts as active, matching Execute, which sends null records to
			// create or update.
			bool isActive = updateRecord.IsAttivo.ToBoolNotNullable(true);
			bool isAlwaysAvailable = articoliRecord.Web_SempreDisponibile.ToBoolNotNullable(false);
			// Example: IsAttivo = false and Web_SempreDisponibile = true gives StartDate = now,
			// IsActive = false and IsAlwaysAvailable = true.
			MITEBEX_ProductPubblication pubblication = new MITEBEX_ProductPubblication() {
				StartDate = isActive || isAlwaysAvailable ? DateTime.Now : DateTime.MaxValue,
				IsAlwaysAvailable = isAlwaysAvailable,
				IsActive = isActive,
				EndDate = DateTime.MaxValue,
				IsNew = articoliRecord.isNovita.ToBoolNotNullable(false),
				IsPromotion = articoliRecord.isOfferta.ToBoolNotNullable(false),
				ViewPriority = articoliRecord.Ordinamento.ToInt32NotNullable(0),
				Annuality = articoliRecord.Stagione_Anno,
				Seasonality = articoliRecord.Stagione_Periodicita,
				WebMetaKeywords = CatalogManager.GetProductMetaKeyWords(articoliRecord),
				WebMetaDescription = CatalogManager.GetProductMetaDescription(articoliRecord),
				WebSourceUri = articoliRecord.WebSourceUri,
				WebPubblicationUri = GetWebPubblicationRelativeUri(WebPubblicationUriPrefix, articoliRecord.WebPubblicationUri)
			};
			if (_log.IsDebugEnabled)
				_log.DebugFormat("MITEBEX_ProductPubblication: {0}", pubblication.GetReflectionDescription(false));
			return pubblication;
		}

		/// <summary>
		/// Always returns a brand object; its fields stay unset when the product has no
		/// IdProduttore or when the matching rows are absent.
		/// </summary>
		MITEBEX_ProductBrand GetBrand(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm, tabArticoli articoliRecord) {
			MITEBEX_ProductBrand brand = new MITEBEX_ProductBrand();
			if (articoliRecord != null) {
				// The supplier product code is looked up only when the product has a producer, but
				// it is filled even when no tabProduttori row matches.
				if (articoliRecord.IdProduttore != null) {
					long tabProduttoriID = (long)articoliRecord.IdProduttore;
					var query = dm.tabProduttoris.Where(c => c.IdProduttore == tabProduttoriID);
					tabProduttori brandTT = query.FirstOrDefault();
					if (brandTT != null) {
						brand.CodeString = brandTT.IdProduttore.ToString();
						brand.Name = brandTT.Produttore;
					}

					// The supplier row flagged Predefinito is preferred; otherwise any supplier
					// row of the product is used.
					var query2 = dm.TabArticoliFornitoris.Where(c => c.IdArticolo == articoliRecord.idArticolo);
					TabArticoliFornitori productCodeTT = query2
						.Where(r => r.Predefinito == true).FirstOrDefault();

					if (productCodeTT == null) {
						productCodeTT = query2.FirstOrDefault();
					}

					if (productCodeTT != null) {
						brand.BrandProductCode = productCodeTT.CodiceArticoloFornitore;
					}
				}
			}
			if (_log.IsDebugEnabled)
				_log.DebugFormat("MITEBEX_ProductBrand: {0}", brand.GetReflectionDescription(false));
			return brand;
		}

		/// <summary>
		/// Maps packaging fields, turning each null into 0 or an empty unit string so the server
		/// never receives nulls.
		/// </summary>
		static MITEBEX_ProductPackaging GetPackaging(tabArticoli articoliRecord) {
			MITEBEX_ProductPackaging packaging = new MITEBEX_ProductPackaging() {
				QuantityPerPack = articoliRecord.NumConfezioni != null ? articoliRecord.NumConfezioni.ToDoubleNotNullable(0) : 0,
				QuantityUnitMeasure = articoliRecord.UmConfezioni != null ? articoliRecord.UmConfezioni : string.Empty,
				WeightPerPack = articoliRecord.Peso != null ? articoliRecord.Peso.ToDoubleNotNullable(0) : 0.0,
				VolumePerPack = articoliRecord.Volume != null ? articoliRecord.Volume.ToDoubleNotNullable(0) : 0.0
			};
			if (_log.IsDebugEnabled && _log.IsDebugEnabled)
				_log.DebugFormat("MITEBEX_ProductPackaging: {0}", packaging.GetReflectionDescription(false));
			return packaging;
		}

		/// <summary>
		/// Looks the barcode up across all products, not just the current one.
		/// </summary>
		private tabBarcode GetBarcodeRecord(string customProductVariantCode, Due_EntitiesDM dm) {
			return dm.tabBarcodes.Where(v => v.BarCode == customProductVariantCode).FirstOrDefault();
		}

		/// <summary>
		/// Builds one extended-info item per info ID, merged across all web cultures. Names are
		/// stored per culture, while Value and the numeric definition fields are overwritten by
		/// each culture processed, so the last culture's values remain. Errors are logged and
		/// rethrown.
		/// </summary>
		public MITEBEX_ProductExtendedInfoList GetProductExtendedInfo(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm, tabArticoli product) {
			try {
				MITEBEX_ProductExtendedInfoList productInfoList = new MITEBEX_ProductExtendedInfoList();
				List<string> supportedCultures = CatalogManager.GetSupportedCulturesOnWeb();
				foreach (string culture in supportedCultures) {
					// One stored procedure call per supported culture; a culture with no rows adds
					// nothing.
					GetExtendedInfoByProductPKAndCulture_Result[] infoRecords = dm.GetExtendedInfoByProductPKAndCulture(product.idArticolo, culture).ToArray();
					for (int i = 0; i < infoRecords.Length; i++) {
						GetExtendedInfoByProductPKAndCulture_Result infoRecord = infoRecords[i];
						string codeString = infoRecord.ID.ToString();
						// Items are matched by ID, so for example info ID 7 returned for two
						// cultures ends up as a single item whose Name holds two culture entries.
						MITEBEX_ProductExtendedInfo productInfoItem = productInfoList.FirstOrDefault(info => info.CodeString == codeString);
						bool generatedNew = false;
						if (productInfoItem == null) {
							productInfoItem = new MITEBEX_ProductExtendedInfo();
							generatedNew = true;
						}
						if (productInfoItem.Name == null)
							productInfoItem.Name = new MITEBEX_LocalizedStrings();
						productInfoItem.Name[culture] = MITEBEX_Utils.SafeCastToString(infoRecord.ValueName).Trim();
						productInfoItem.Value = MITEBEX_Utils.SafeCastToString(infoRecord.Value1).Trim();
						productInfoItem.CodeString = codeString;
						if (productInfoItem.Definition == null)
							productInfoItem.Definition = new MITEBEX_ProductExtendedInfoDefinition();
						productInfoItem.Definition.CodeString = infoRecord.DefinitionID.ToString();
						productInfoItem.Definition.ViewPriority = infoRecord.DefinitionViewPriority.ToInt32NotNullable(0);
						productInfoItem.Definition.RepresentationType = infoRecord.DefinitionRepresentationType.ToInt32NotNullable(0);
						productInfoItem.Definition.Type = infoRecord.DefinitionType.ToInt32NotNullable(0);
						productInfoItem.Definition.IsFocused = infoRecord.DefinitionIsFocused.ToBoolNotNullable(true);
						if (productInfoItem.Definition.Name == null)
							productInfoItem.Definition.Name = new MITEBEX_LocalizedStrings();
						productInfoItem.Definition.Name[culture] = MITEBEX_Utils.SafeCastToString(infoRecord.DefinitionName).Trim();
						if (productInfoItem.Definition.Group == null)
							productInfoItem.Definition.Group = new MITEBEX_ProductExtendedInfoDefinitionGroup();
						productInfoItem.Definition.Group.CodeString = infoRecord.DefinitionGroupID.ToString();
						productInfoItem.Definition.Group.ViewPriority = infoRecord.DefinitionGroupViewPriority.ToInt32NotNullable(0);
						productInfoItem.Definition.Group.IsFocused = infoRecord.DefinitionGroupIsFocused.ToBoolNotNullable(true);
						if (productInfoItem.Definition.Group.Name == null)
							productInfoItem.Definition.Group.Name = new MITEBEX_LocalizedStrings();
						productInfoItem.Definition.Group.Name[culture] = MITEBEX_Utils.SafeCastToString(infoRecord.DefinitionGroupName).Trim();
						if (_log.IsDebugEnabled)
							_log.DebugFormat("MITEBEX_ProductExtendedInfo: {0}", productInfoItem.GetReflectionDescription(false));
						// Only newly created items are appended; existing ones were updated in
						// place.
						if (generatedNew)
							productInfoList.Add(productInfoItem);
					}
				}
				return productInfoList;
			}
			catch (Exception ex) {
				_log.Error("GetProductExtendedInfo", ex);
				throw;
			}
		}

		/// <summary>
		/// Builds the variant list for a single-variant update. If the product already exists on
		/// the server, its current variants are fetched, any variant with the same code is removed,
		/// and the rebuilt one is appended, so other variants are left as they are. Otherwise the
		/// list holds just this variant.
		/// </summary>
		MITEBEX_ProductVariantsList GetVariants(
			GetPendingWebUpdatesView_Result updateRecord,
			Due_EntitiesDM dm,
			tabArticoli articoliRecord,
			string customProductVariantCode,
			bool uploadVariantAttributesImages) {
			if (_log.IsDebugEnabled)
				_log.DebugFormat("Generating variants lists for productcustomProductCode={0} and customProductVariantCode={1}", articoliRecord.idArticolo, customProductVariantCode);
			// Existence is checked by the numeric product ID as the custom code, the same code
			// used by CreateOrUpdateProduct.
			bool productAlreadyExistsOnServer = WebBonesProductsProxy.CheckProductExistenceByCustomCode(articoliRecord.idArticolo.ToString());
			MITEBEX_ProductVariantsList variants = null;
			MITEBEX_ProductVariant variant;
			if (productAlreadyExistsOnServer) {
				variants = WebBonesProductsProxy.GetProductVariantsByCustomCode(articoliRecord.idArticolo.ToString());
				// Removing the stale copy before appending keeps one entry per variant code.
				MITEBEX_ProductVariant oldVariant = variants.Where(vv => vv.Code.Value == customProductVariantCode).FirstOrDefault();
				if (oldVariant != null)
					variants.Remove(oldVariant);
			}
			else {
				variants = new MITEBEX_ProductVariantsList();
			}
			variant = new MITEBEX_ProductVariant();
			variant.Code = new MITEBEX_StringCode(customProductVariantCode);
			tabBarcode barcodeRecord1 = null;
			// Stock is taken from the barcode as found among this product's barcodes; a null
			// result yields 0 from GetStorageAvailabilityByBarcode.
			barcodeRecord1 = articoliRecord.tabBarcodes.Where(b => b.BarCode == customProductVariantCode).FirstOrDefault();
			variant.StorageAvailability = GetStorageAvailabilityByBarcode(dm, barcodeRecord1);

			// Attributes use a lookup across all barcodes; if none matches, the record fails with
			// InvalidOperationException.
			tabBarcode barcodeRecord = GetBarcodeRecord(customProductVariantCode, dm);
			if (barcodeRecord == null) {
				string errorText = string.Format("Can't find the barcode record customProductCode={0}", customProductVariantCode);
				throw new InvalidOperationException(errorText);
			}

			// Same level rule as AddVariant: one attribute per active variant level, up to three.
			if (articoliRecord.VariantiAttive >= 1) {
				InitializeVariantAttribute(updateRecord, dm, variant, barcodeRecord.tabAnagraficaVarianti1, 1, uploadVariantAttributesImages);
			}
			if (articoliRecord.VariantiAttive >= 2) {
				InitializeVariantAttribute(updateRecord, dm, variant, barcodeRecord.tabAnagraficaVarianti2, 2, uploadVariantAttributesImages);
			}
			if (articoliRecord.VariantiAttive >= 3) {
				InitializeVariantAttribute(updateRecord, dm, variant, barcodeRecord.tabAnagraficaVarianti3, 3, uploadVariantAttributesImages);
			}

			FillCorrelatedProducts(updateRecord, dm, variant.CorrelatedProducts, articoliRecord, customProductVariantCode);

			FillPricing(dm, variant.Pricing, articoliRecord, customProductVariantCode);

			variants.Add(variant);
			if (_log.IsDebugEnabled)
				_log.DebugFormat("Generated variant '{2}' productcustomProductCode={0} and customProductVariantCode={1}", articoliRecord.idArticolo, customProductVariantCode, variant);
			return variants;
		}

		/// <summary>
		/// Adds one attribute to the variant for the given level from a tabAnagraficaVarianti row;
		/// a null row adds nothing. Requires a Due_VariantHandler among the owner's delegates and
		/// throws without one.
		/// </summary>
		void InitializeVariantAttribute(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm, MITEBEX_ProductVariant productVariant, tabAnagraficaVarianti sourceVariant, int level, bool uploadVariantAttributesImages) {
			if (_log.IsDebugEnabled)
				_log.DebugFormat("Generating variant attribute on level '{0}' for variant {1}", level, productVariant);
			// Barcodes without a variant row for a level simply get no attribute for that level.
			if (sourceVariant == null)
				return;
			MITEBEX_ProductVariantAttribute productVariantAttribute = new MITEBEX_ProductVariantAttribute() {
				ShortName = new MITEBEX_LocalizedStrings(MITEBEX_Utils.DEFAULT_CULTURE_NAME, MITEBEX_Utils.SafeCastToString(sourceVariant.Sigla)),
				CodeString = sourceVariant.ID.ToString(),
				Name = CatalogManager.GetVariantAttributeName(sourceVariant),
				GroupName = CatalogManager.GetVariantAttributeGroupName(sourceVariant),
				ViewPriority = sourceVariant.Ordinamento ?? 0,
				CategoryName = CatalogManager.GetVariantAttributeCategoryName(level, dm),
			};
			// The variant handler supplies the image name and, when requested, performs the image
			// upload.
			Due_VariantHandler vhandler = Owner.UpdateRecordsDelegates[UpdateRecordsDelegatesIds.VariantHandler] as Due_VariantHandler;
			if (vhandler == null)
				throw new InvalidOperationException("Cannot use a null variant handler");
			productVariantAttribute.ImageUri = vhandler.GetProductVariantAttributeImageFileName(sourceVariant);
			// When an upload is requested and returns no file, ImageUri is cleared so the variant
			// does not point at a missing image.
			if (uploadVariantAttributesImages) {
				MITEBEX_FileDescriptor uploadedFile = vhandler.UploadVariantAttributeImage(updateRecord, sourceVariant);
				if (uploadedFile == null)
					productVariantAttribute.ImageUri = null;
			}
			productVariant.Attributes.Add(productVariantAttribute);
			if (_log.IsDebugEnabled)
				_log.DebugFormat("Generated variant attribute '{2}' on level '{0}' for variant {1}", level, productVariant, productVariantAttribute);
		}

		/// <summary>
		/// Appends, for each price list marked IsWeb, one thresholds list holding one price
		/// threshold per quantity break of the barcode, all tagged with the default currency
		/// symbol.
		/// </summary>
		void FillPricing(Due_EntitiesDM dm, MITEBEX_ProductPricing pricing, tabArticoli articoliRecord, string customProductVariantCode) {
			if (_log.IsDebugEnabled)
				_log.DebugFormat("Generating pricing lists for productcustomProductCode={0} and customProductVariantCode={1}", articoliRecord.idArticolo, customProductVariantCode);
			string currencySymbol = dm.GetDefaultCurrencySymbol();

			MITEBEX_PriceThresholdsList priceThresholdsList = new MITEBEX_PriceThresholdsList();
			// Uses the cached price list model, so newly added web price lists appear only after
			// ReloadPricesList.
			foreach (TabTipoListini priceList in AllPricesLists.Where(wpl => wpl.IsWeb).ToArray()) {
				int priceListUniqueId = priceList.IdListino;
				// The list is tagged with the price list ID, which tells the server which list its
				// thresholds belong to.
				MITEBEX_PriceThresholdsList priceListThresholds = new MITEBEX_PriceThresholdsList();
				priceListThresholds.PricesListCode = priceListUniqueId.ToString();
				foreach (GetPricesByQuantityForBarcode_Result priceRecord in dm.GetPricesByQuantityForBarcode(customProductVariantCode, priceListUniqueId)) {
					MITEBEX_PriceThreshold priceThreshold = new MITEBEX_PriceThreshold() {
						CurrencySymbol = currencySymbol,
						Threshold = (double)priceRecord.MinQuantity,
						Value = (double)priceRecord.Price,
						NetPrice = (double)priceRecord.NetPrice,
						OriginalVAT = (double)priceRecord.OriginalVAT,
						OriginalVATPercentage = (double)priceRecord.OriginalVATPercentage,
						OriginalNetPrice = (double)priceRecord.OriginalNetPrice,
						OriginalPrice = (double)priceRecord.OriginalPrice,
						PriceDiscount = (double)priceRecord.PriceDiscount,
						PriceDiscountPercentage = (double)priceRecord.PriceDiscountPercentage,
					};
					if (_log.IsDebugEnabled)
						_log.DebugFormat("GetPricesByQuantityForBarcode_Result: {0}", priceRecord.GetReflectionDescription(false));
					priceListThresholds.Add(priceThreshold);
				}
				// A web price list is added even when it has no prices for this barcode, as an
				// empty thresholds list.
				pricing.PricesRanges.Add(priceListThresholds);
			}
			if (_log.IsDebugEnabled)
				_log.DebugFormat("Generated {2} pricing lists for productcustomProductCode={0} and customProductVariantCode={1}", articoliRecord.idArticolo, customProductVariantCode, pricing.PricesRanges.Count);
		}

		/// <summary>
		/// Rebuilds the list of remote presenter codes for the product's correlated products, in
		/// Ordinamento order and without duplicates. Correlated products not yet on the server are
		/// skipped, and an update of this product may be queued for later.
		/// </summary>
		void FillCorrelatedProducts(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm, MITEBEX_StringCodesList correlatedProductsPresenters, tabArticoli articoliRecord, string customProductVariantCode) {
			if (_log.IsDebugEnabled)
				_log.DebugFormat("Generating correlated products for productcustomProductCode={0} and customProductVariantCode={1}", articoliRecord.idArticolo, customProductVariantCode);
			// Cleared first so repeated calls do not accumulate codes.
			correlatedProductsPresenters.Clear();
			int customProductCodeInt = articoliRecord.idArticolo;
			var relatedProducts = dm.tabArticoliCorrelatis.Where(t => t.idArticolo == customProductCodeInt)
				.OrderBy(t => t.Ordinamento);
			foreach (var relatedProduct in relatedProducts) {
				string correlatedCustomProductCode = relatedProduct.idArticoloCorrelato.ToString();
				// Presenters are looked up by the correlated product's ID and the it-IT culture
				// name.
				string[] correlatedProductPresenters = WebBonesProductsProxy.FindProductPresentersByCustomProductCodeAndCulture(correlatedCustomProductCode, _defaultCulture.Name);
				// A correlated product with no remote presenters is left out of this upload.
				if (correlatedProductPresenters == null || correlatedProductPresenters.Length == 0) {
					var correlatedRecord = dm.tabArticolis.Where(a => a.idArticolo == relatedProduct.idArticoloCorrelato && a.isOnline == true && a.IdCategoriaWeb >= 1 && a.IdSottoCategoriaWeb >= 1);
					var correlatedArticoliRecord = correlatedRecord.FirstOrDefault();
					if (correlatedArticoliRecord != null) {
						// If the missing correlated product is itself publishable (online, with
						// category and sub-category IDs of at least 1), an update of this product
						// is queued relative to updateRecord.id so the link can be added on a
						// later pass.
						dm.AddPendingProductWebUpdateAfterExistingId(
							customProductVariantCode,
							customProductCodeInt,
							"Forzatura aggiornamento dell'articolo con ID=" + customProductCodeInt + " a causa di articolo correlato '" + correlatedArticoliRecord.Descrizione + "' non trovato con ID=" + correlatedCustomProductCode,
							updateRecord.id
							);
					}
					continue;
				}
				// Contains compares new StringCode instances, so the duplicate check depends on
				// the code type's equality.
				foreach (string correlatedCPres in correlatedProductPresenters) {
					if (!correlatedProductsPresenters.Contains(new MITEBEX_StringCode(correlatedCPres)))
						correlatedProductsPresenters.Add(new MITEBEX_StringCode(correlatedCPres));
				}
			}
			if (_log.IsDebugEnabled)
				_log.DebugFormat("Generated {2} correlated products for productcustomProductCode={0} and customProductVariantCode={1}", articoliRecord.idArticolo, customProductVariantCode, correlatedProductsPresenters.Count);
		}

		/// <summary>
		/// Produces, for each culture of the web description, a paragraph list holding the
		/// description as a single untitled paragraph when it has readable HTML content; otherwise
		/// the culture gets an empty list.
		/// </summary>
		MITEBEX_LocalizedTextParagraphsLists GetDescription(tabArticoli articoliRecord, Due_EntitiesDM dm) {
			if (_log.IsDebugEnabled)
				_log.DebugFormat("Generating description for product by customProductCode={0}", articoliRecord.idArticolo);
			MITEBEX_LocalizedTextParagraphsLists ret = new MITEBEX_LocalizedTextParagraphsLists();
			MITEBEX_LocalizedStrings productWebDescription = CatalogManager.GetProductWebDescription(articoliRecord, dm);
			MITEBEX_LocalizedStrings displayNames = GetFriendlyName(articoliRecord);
			MITEBEX_LocalizedStrings cashDisplayNames = GetFriendlyName(articoliRecord);
			// Every culture in the web description gets an entry in the result, even one whose
			// list ends up empty.
			foreach (KeyValuePair<string, string> kvp in productWebDescription) {
				string culture = kvp.Key;
				string description = kvp.Value;
				string displayName = displayNames[culture];
				string cashDisplayName = cashDisplayNames[culture];
				string schedaProdotto = string.Empty;

				// A description identical to the product name adds nothing, so it is blanked; for
				// example a description "Red shoe" equal to the name "Red shoe" yields an empty
				// list.
				if (description == displayName || description == cashDisplayName) {
					description = string.Empty;
				}

				MITEBEX_TextParagraphList textPars = new MITEBEX_TextParagraphList();
				if (description.HasReadableHtmlContent() || schedaProdotto.HasReadableHtmlContent()) {
					if (!description.HasReadableHtmlContent()) {
						description = schedaProdotto;
						schedaProdotto = "Descrizione";
					}
					MITEBEX_TextParagraph textPar = new MITEBEX_TextParagraph(schedaProdotto, description);
					textPars.Add(textPar);
				}
				ret.Add(culture, textPars);
				if (_log.IsDebugEnabled)
					_log.DebugFormat("Generated description by culture {2} for product by customProductCode={0}: {1}", articoliRecord.idArticolo, textPars, culture);
			}
			return ret;
		}

		/// <summary>
		/// Returns the available stock for a barcode, summed over the warehouses in WebWarehouses.
		/// Whether stock is counted per barcode or per product depends on the aggregation setting
		/// and on the variant IDs of the product's barcodes. A null barcode returns 0, and a null
		/// data model throws.
		/// </summary>
		double GetStorageAvailabilityByBarcode(Due_EntitiesDM dm, tabBarcode barcode) {
			if (dm == null)
				throw new ArgumentNullException("dm", "GetStorageAvailabilityByBarcode: Cannot use a null datamodel");
			// This covers products without a matching barcode, for which no stock lookup is made.
			if (barcode == null)
				return 0d;
			if (_log.IsDebugEnabled)
				_log.DebugFormat("Finding storage availability for barcode {0}", barcode);
			#region Determino la giacenza a magazzino
			tabArticoli art = barcode.tabArticoli;
			var variantCodes = barcode.tabArticoli.tabBarcodes;
			IQueryable<tabGiacenze> gs = null;

			// With aggregation off, stock is always counted for this barcode alone and the checks
			// below are skipped.
			if (!AggregateStockQuantityIfBarcodesAreNotDifferentVariants) {
				gs = dm.tabGiacenzes.Where(g => g.Barcode == barcode.BarCode);
			}
			// With no active variant levels, the product's stock is aggregated only if none of its
			// barcodes carries a positive variant ID.
			if (gs == null && art.VariantiAttive <= 0) {
				if (variantCodes.All(tbc => tbc.idVariante1 <= 0 && tbc.idVariante2 <= 0 && tbc.idVariante3 <= 0)) {
					if (_log.IsDebugEnabled)
						_log.DebugFormat("Product '{0}' has no variants (since no barcode has a variant ID associated), so the storage availability of barcode {1} will be handled as aggregated", art.Descrizione, barcode.BarCode);
					gs = dm.tabGiacenzes.Where(g => g.IdArticolo == art.idArticolo);
				}
			}
			// With active levels, per-barcode stock requires every barcode to have a positive ID
			// on each active level; for example VariantiAttive = 2 with a barcode having
			// idVariante1 = 5 and idVariante2 = 0 fails this test.
			if (gs == null && art.VariantiAttive > 0) {
				if (variantCodes.All(
					tbc => (tbc.idVariante1 > 0 || art.VariantiAttive < 1) &&
							 (tbc.idVariante2 > 0 || art.VariantiAttive < 2) &&
							 (tbc.idVariante3 > 0 || art.VariantiAttive < 3))
					) {
					if (_log.IsDebugEnabled)
						_log.DebugFormat("Product '{0}' has variants (since all barcodes has a variant ID associated), so the storage availability of barcode {1} will be handled uniquely", art.Descrizione, barcode.BarCode);
					gs = dm.tabGiacenzes.Where(g => g.Barcode == barcode.BarCode);
				}
			}
			// Reaching here with no query means the barcodes mix variant and non-variant data,
			// which stops the record with InvalidOperationException.
			if (gs == null) {
				string errorWarning = string.Format("GetStorageAvailabilityByBarcode: Il prodotto '{0}' è associato sia a barcodes con varianti, sia a barcodes senza varianti. Questa casistica non è supportata per i prodotti web. Risolvere l'incoerenza nei dati e riprovare ad eseguire la sincronizzazione", art.Descrizione, barcode.BarCode);
				_log.Error(errorWarning);
				throw new InvalidOperationException(errorWarning);
			}
			// WebWarehouses is parsed again from the setting on each access; stock rows in other
			// warehouses are ignored.
			List<tabGiacenze> ge = gs.Where(g => WebWarehouses.Contains((int)g.IdMagazzino)).ToList();
			// Null Disponibile values count as 0, and an empty set sums to 0.
			double? sumStorageAvailability = ge.Sum(g => g.Disponibile.ToDoubleNotNullable(0));
			#endregion

			if (_log.IsDebugEnabled)
				_log.DebugFormat("Storage availability for barcode {0} is {1}", barcode, sumStorageAvailability);
			return sumStorageAvailability.ToDoubleNotNullable(0);
		}
		#endregion
	}
}
