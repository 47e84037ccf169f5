/*
 * Manages the product catalog, its warehouses and its stock on top of an Entity Framework data
 * model. It counts, creates, finds and deletes categories, subcategories, families, subfamilies,
 * products, barcodes, warehouses and warehouse documents, and it runs stock maintenance and builds
 * localized variant and web texts. Methods that take a Due_EntitiesDM work inside the caller's
 * context, and the creators save that context at once. Parameterless methods open their own data
 * model with GetNewDataModel and dispose it before returning. Deletes run as raw SQL, children
 * before parents, while variant names are kept in static caches shared by all instances until
 * EmptyCaches clears them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq;

using FenreTix.Classes;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

using Due.Utils;
using Due.Data;
using Due.Sys;
using Due.Globalization;

namespace Due.Catalog
{
    /// <summary>
    /// GetNewDataModel and ConnectionManager, used throughout, are inherited from
    /// Due_EntitiesBaseProvider and are not declared in this class.
    /// </summary>
    public class Due_CatalogManager : Due_EntitiesBaseProvider<Due_EntitiesDM>
    {
        /// <summary>
        /// The three caches are static, so every instance of the manager reads and fills the same
        /// lists; this one is keyed by variant group ID.
        /// </summary>
        private static SortedList<int, MITEBEX_LocalizedStrings> _variantAttributeGroupNameCache = new SortedList<int, MITEBEX_LocalizedStrings>();
        /// <summary>
        /// Keyed by the variant's own ID, so two variants that share a description still get
        /// separate entries.
        /// </summary>
        private static SortedList<int, MITEBEX_LocalizedStrings> _variantAttributeNameCache = new SortedList<int, MITEBEX_LocalizedStrings>();
        /// <summary>
        /// Keyed by variant level (1 to 3 in GetVariantsDescriptions), not by an entity ID.
        /// </summary>
        private static SortedList<int, MITEBEX_LocalizedStrings> _variantAttributeCategoryNameCache = new SortedList<int, MITEBEX_LocalizedStrings>();

        #region Public methods

        /// <summary>
        /// Static logger shared by all instances; used by DeleteAllProducts and by the error path
        /// of GetDefaultWarehouse.
        /// </summary>
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_CatalogManager));
        /// <summary>
        /// Only this method removes cache entries; without it a changed variant or level name keeps
        /// its cached text for the life of the process.
        /// </summary>
        public void EmptyCaches()
        {
            _variantAttributeGroupNameCache.Clear();
            _variantAttributeNameCache.Clear();
            _variantAttributeCategoryNameCache.Clear();
        }

        /// <summary>
        /// Backing field for the lazy property below; it stays null until I18NManager is first
        /// read.
        /// </summary>
        private Due_I18NManager _lazyI18NManager;
        public Due_I18NManager I18NManager
        {
            // The first read takes the manager from Due_ManagersPool, and later reads on the same
            // instance reuse that reference.
            get { if (_lazyI18NManager == null) _lazyI18NManager = Due_ManagersPool.GetManager<Due_I18NManager>(); return _lazyI18NManager; }
        }

        /// <summary>
        /// Each count method opens its own short-lived data model, so the count reflects the
        /// database at that moment and not any unsaved changes in a caller's context.
        /// </summary>
        public int GetProductsCount()
        {
            int result = 0;
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                // Count on the query is translated into a SQL COUNT, so rows are not loaded into
                // memory.
                result = (from a in context.tabArticolis select a).Count();
            }
            return result;
        }

        public int GetCategoriesCount()
        {
            int result = 0;
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                result = (from a in context.tabCategories select a).Count();
            }
            return result;
        }

        public int GetSubCategoriesCount()
        {
            int result = 0;
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                result = (from a in context.tabSottoCategories select a).Count();
            }
            return result;
        }

        public int GetSubFamiliesCount()
        {
            int result = 0;
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                result = (from a in context.TabSottoFamiglies select a).Count();
            }
            return result;
        }

        public int GetFamiliesCount()
        {
            int result = 0;
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                result = (from a in context.TabFamiglies select a).Count();
            }
            return result;
        }

        public int GetBarcodesCount()
        {
            int result = 0;
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                result = (from a in context.tabBarcodes select a).Count();
            }
            return result;
        }

        public int GetWarehouseStockCount()
        {
            int result = 0;
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                result = (from a in context.tabGiacenzes select a).Count();
            }
            return result;
        }

        /// <summary>
        /// Creates and saves a category inside the caller's context; the returned entity stays
        /// attached to that context.
        /// </summary>
        public tabCategorie GetNewCategory(string name, Due_EntitiesDM context)
        {
            tabCategorie result = context.tabCategories.CreateObject();
            DateTime now = DateTime.Now;

            // The key comes from context.GetNewId for this table and column and is assigned before
            // the insert, so the row is saved with that explicit ID.
            result.idCategoria = context.GetNewId("tabCategorie", "idCategoria");
            result.NomeCategoria = name;
            result.DataCreaz = DateTime.Now;

            context.tabCategories.AddObject(result);

            // SaveChanges writes every pending change tracked by the context, not only this
            // category, so unsaved edits the caller made earlier are committed here too.
            context.SaveChanges(SaveOptions.DetectChangesBeforeSave);
            // DetectChangesBeforeSave alone does not accept the changes after saving, so
            // AcceptAllChanges marks the saved objects as unchanged; without it the insert would
            // be attempted again on the next save.
            context.AcceptAllChanges();

            return result;
        }

        /// <summary>
        /// Only the tabCategorie row is deleted here; subcategories with this idCategoria are left
        /// in place.
        /// </summary>
        public void DeleteCategoryByPK(int id)
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                // The raw SQL bypasses the change tracker, so entities already loaded into other
                // contexts still exist there after the row is gone.
                context.ExecuteStoreCommand("delete from tabCategorie where idCategoria=@idCategoria", new SqlParameter { ParameterName = "@idCategoria", Value = id });
            }
        }

        public void HookCatalogStorageStockMonitoring()
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.HookCatalogStorageStockMonitoring();
            }
        }

        /// <summary>
        /// Hooked state is read from settings: it is true only if a tabImpostazioni row has
        /// descrizione "GiacenzaByTrigger" and Valore exactly "1".
        /// </summary>
        public bool IsCatalogStorageStockMonitoringHooked()
        {
            bool result = false;

            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                IQueryable<tabImpostazioni> settingsQuery = from p in context.tabImpostazionis where (p.descrizione == "GiacenzaByTrigger" && p.Valore == "1") select p;
                // Any matching row is enough; duplicates do not change the result, and no match,
                // or a Valore other than "1", gives false.
                result = settingsQuery.FirstOrDefault() != null;
            }

            return result;
        }

        public void UnHookCatalogStorageStockMonitoring()
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.UnHookCatalogStorageStockMonitoring();
            }
        }

        public void FillCatalogStorageStock()
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.FillCatalogStorageStock();
            }
        }

        public void EnsureCatalogItemStorageStockDetailsEnsureCatalogItemStorageStockDetails(int warehouseId, string barcode, int productId)
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.EnsureCatalogItemStorageStockDetails(warehouseId, barcode, productId);
            }
        }

        /// <summary>
        /// Removes every stock row, whereas ResetStorageStock keeps the rows and zeroes their
        /// quantities.
        /// </summary>
        public void DeleteCatalogStock()
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                // Runs through Due_DbUtils on a new SqlConnection taken from the context's
                // connection, not through ExecuteStoreCommand on the context itself.
                Due_DbUtils.ExecuteNonQuery("delete from tabGiacenze", context.Connection.GetNewSqlConnection());
            }
        }


        /// <summary>
        /// Returns null when no category has this ID.
        /// </summary>
        public tabCategorie GetCategoryByPK(int id, Due_EntitiesDM context)
        {
            return (from r in context.tabCategories where r.idCategoria == id select r).FirstOrDefault<tabCategorie>();
        }

        /// <summary>
        /// Same create-and-save pattern as GetNewCategory; parentCategoryID is stored as given.
        /// </summary>
        public tabSottoCategorie GetNewSubCategory(string name, int parentCategoryID, Due_EntitiesDM context)
        {
            tabSottoCategorie result = context.tabSottoCategories.CreateObject();
            DateTime now = DateTime.Now;

            result.idSottoCategoria = context.GetNewId("tabSottoCategorie", "idSottoCategoria");
            result.idCategoria = parentCategoryID;
            result.NomeSottoCategoria = name;
            result.DataCreaz = DateTime.Now;

            context.tabSottoCategories.AddObject(result);

            context.SaveChanges(SaveOptions.DetectChangesBeforeSave);
            context.AcceptAllChanges();

            return result;
        }

        /// <summary>
        /// Subcategories are matched on both category and subcategory ID, so the same subcategory
        /// ID under another category is not found.
        /// </summary>
        public tabSottoCategorie GetSubCategoryByPK(int categoryID, int subCategoryId, Due_EntitiesDM context)
        {
            return (from r in context.tabSottoCategories where r.idCategoria == categoryID && r.idSottoCategoria == subCategoryId select r).FirstOrDefault<tabSottoCategorie>();
        }

        /// <summary>
        /// Deletes a single subcategory row using the same pair of IDs as GetSubCategoryByPK.
        /// </summary>
        public void DeleteSubCategoryByPK(int categoryID, int subCategoryID)
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.ExecuteStoreCommand(
                    "delete from tabSottoCategorie where idCategoria=@idCategoria and idSottoCategoria=@idSottoCategoria",
                    new SqlParameter { ParameterName = "@idCategoria", Value = categoryID }, new SqlParameter { ParameterName = "@idSottoCategoria", Value = subCategoryID });
            }
        }


        /// <summary>
        /// Same create-and-save pattern as GetNewCategory, for families.
        /// </summary>
        public TabFamiglie GetNewFamily(string name, Due_EntitiesDM context)
        {
            TabFamiglie result = context.TabFamiglies.CreateObject();
            DateTime now = DateTime.Now;

            result.IdFamiglia = context.GetNewId("TabFamiglie", "IdFamiglia");
            result.NomeFamiglia = name;
            result.DataCreaz = DateTime.Now;

            context.TabFamiglies.AddObject(result);

            context.SaveChanges(SaveOptions.DetectChangesBeforeSave);
            context.AcceptAllChanges();

            return result;
        }

        public TabFamiglie GetFamilyByPK(int familyID, Due_EntitiesDM context)
        {
            return (from r in context.TabFamiglies where r.IdFamiglia == familyID select r).FirstOrDefault<TabFamiglie>();
        }

        /// <summary>
        /// Only the tabFamiglie row is deleted here; subfamilies under this family are not touched.
        /// </summary>
        public void DeleteFamilyByPK(int id)
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.ExecuteStoreCommand("delete from tabFamiglie where idFamiglia=@idFamiglia", new SqlParameter { ParameterName = "@idFamiglia", Value = id });
            }
        }

        /// <summary>
        /// Deletes one subfamily, matched on both family and subfamily ID.
        /// </summary>
        public void DeleteSubFamilyByPK(int familyID, int subFamilyID)
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.ExecuteStoreCommand(
                    "delete from tabSottoFamiglie where idFamiglia=@idFamiglia and idSottoFamiglia=@idSottoFamiglia",
                    new SqlParameter { ParameterName = "@idFamiglia", Value = familyID }, new SqlParameter { ParameterName = "@idSottoFamiglia", Value = subFamilyID });
            }
        }


        /// <summary>
        /// Creates a subfamily under parentFamilyID and saves the caller's context immediately, as
        /// the other creators do.
        /// </summary>
        public TabSottoFamiglie GetNewSubFamily(string name, int parentFamilyID, Due_EntitiesDM context)
        {
            TabSottoFamiglie result = context.TabSottoFamiglies.CreateObject();
            DateTime now = DateTime.Now;

            result.IdSottoFamiglia = context.GetNewId("TabSottoFamiglie", "IdSottoFamiglia");
            result.IdFamiglia = parentFamilyID;
            result.NomeSottoFamiglia = name;
            result.DataCreaz = DateTime.Now;

            context.TabSottoFamiglies.AddObject(result);

            context.SaveChanges(SaveOptions.DetectChangesBeforeSave);
            context.AcceptAllChanges();

            return result;
        }

        /// <summary>
        /// Lookup by the family and subfamily ID pair, returning null when either does not match.
        /// </summary>
        public TabSottoFamiglie GetSubFamilyByPK(int familyID, int subFamilyID, Due_EntitiesDM context)
        {
            return (from r in context.TabSottoFamiglies where r.IdFamiglia == familyID && r.IdSottoFamiglia == subFamilyID select r).FirstOrDefault<TabSottoFamiglie>();
        }

        /// <summary>
        /// Takes a fresh ID from GetNewId and hands it to the overload below, which does all the
        /// work.
        /// </summary>
        public tabArticoli GetNewProduct(string name, int categoryID, int subCategoryID, int familyID, int subFamilyID, Due_EntitiesDM context)
        {
            int newId = -1;
            newId = context.GetNewId("tabArticoli", "idArticolo");
            return GetNewProduct(newId, name, categoryID, subCategoryID, familyID, subFamilyID, context);
        }
        /// <summary>
        /// This overload uses the ID it is given as-is, so callers can set a known product ID;
        /// reusing an existing one makes the save fail.
        /// </summary>
        public tabArticoli GetNewProduct(int id, string name, int categoryID, int subCategoryID, int familyID, int subFamilyID, Due_EntitiesDM context)
        {
            tabArticoli result = context.tabArticolis.CreateObject();
            DateTime now = DateTime.Now;
            result.idArticolo = id;
            result.IdCategoria = categoryID;
            result.IdSottoCategoria = subCategoryID;
            result.idFamiglia = familyID;
            result.idSottoFamiglia = subFamilyID;
            // The one name fills all three description fields (general, till and web), and they
            // can be changed separately later.
            result.Descrizione = name;
            result.DescrizioneCassa = name;
            result.DescrizioneWeb = name;

            // New products start with AggiornaGiacenze set to true.
            result.AggiornaGiacenze = true;
            result.DataCreaz = DateTime.Now;

            context.tabArticolis.AddObject(result);
            context.SaveChanges(SaveOptions.DetectChangesBeforeSave);
            context.AcceptAllChanges();

            return result;
        }

        /// <summary>
        /// Deletes a product and the rows that refer to it, each in its own statement, with no
        /// transaction opened by this method.
        /// </summary>
        public void DeleteProductByPK(int id)
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {

                // The rows that point at the product (the tables DeleteAllProducts clears first) go
                // first; deleting the product first could be refused by the database.
                context.ExecuteStoreCommand("delete from tabScortaArticoli where idArticolo=@idArticolo", new SqlParameter { ParameterName = "@idArticolo", Value = id });
                // Related-product links are removed whether this product is the source or the
                // target of the link.
                context.ExecuteStoreCommand("delete from tabArticoliCorrelati where idArticolo=@idArticolo or idArticoloCorrelato=@idArticolo", new SqlParameter { ParameterName = "@idArticolo", Value = id });
                context.ExecuteStoreCommand("delete from TabArticoliFornitori where IdArticolo=@idArticolo", new SqlParameter { ParameterName = "@idArticolo", Value = id });
                context.ExecuteStoreCommand("delete from tabPrezziVendita where IdArticolo=@idArticolo", new SqlParameter { ParameterName = "@idArticolo", Value = id });
                context.ExecuteStoreCommand("delete from tabBarcode where idArticolo=@idArticolo", new SqlParameter { ParameterName = "@idArticolo", Value = id });
                context.ExecuteStoreCommand("delete from tabArticoli where idArticolo=@idArticolo", new SqlParameter { ParameterName = "@idArticolo", Value = id });
            }
        }






        /// <summary>
        /// Products go first, then categories (subcategories before them), then families
        /// (subfamilies before them), which keeps the same children-before-parents order as
        /// DeleteProductByPK.
        /// </summary>
        public void DeleteCatalog()
        {
            DeleteAllProducts();
            DeleteAllCategories();
            DeleteAllFamilies();
        }

        /// <summary>
        /// Deletes every warehouse row and nothing that refers to warehouses, such as stock or
        /// warehouse documents.
        /// </summary>
        public void DeleteAllWarehouses()
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.ExecuteStoreCommand("delete from tabMagazzini");
            }
        }


        /// <summary>
        /// Same table order as DeleteProductByPK, but without filters, so every product and all its
        /// dependent rows are deleted.
        /// </summary>
        public void DeleteAllProducts()
        {
            _log.Debug("DeleteAllProducts");
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.ExecuteStoreCommand("delete from tabScortaArticoli");

                context.ExecuteStoreCommand("delete from tabArticoliCorrelati");

                context.ExecuteStoreCommand("delete from TabArticoliFornitori");

                context.ExecuteStoreCommand("delete from tabPrezziVendita");

                context.ExecuteStoreCommand("delete from tabBarcode");

                context.ExecuteStoreCommand("delete from tabArticoli");
            }
        }

        /// <summary>
        /// Subcategories are deleted first, in their own data model, and then the categories.
        /// </summary>
        public void DeleteAllCategories()
        {
            DeleteAllSubCategories();
            // Separate data models mean separate statements; if this delete fails, the
            // subcategories deleted just before stay deleted.
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.ExecuteStoreCommand("delete from tabCategorie");
            }
        }

        public void DeleteAllSubCategories()
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.ExecuteStoreCommand("delete from tabSottoCategorie");
            }
        }

        /// <summary>
        /// Same pattern as DeleteAllCategories: subfamilies first, then families.
        /// </summary>
        public void DeleteAllFamilies()
        {
            DeleteAllSubFamilies();
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.ExecuteStoreCommand("delete from tabFamiglie");
            }
        }

        public void DeleteAllSubFamilies()
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.ExecuteStoreCommand("delete from tabSottoFamiglie");
            }
        }

        /// <summary>
        /// Loads every product into memory and tracks it in the caller's context.
        /// </summary>
        public List<tabArticoli> GetAllProducts(Due_EntitiesDM context)
        {
            return context.tabArticolis.Select(r => r).ToList<tabArticoli>();
        }

        public tabArticoli GetProductByPK(int pk, Due_EntitiesDM context)
        {
            return (from r in context.tabArticolis where r.idArticolo == pk select r).FirstOrDefault<tabArticoli>();
        }

        /// <summary>
        /// Detail rows are deleted before headers, and the same order is used for customer and
        /// supplier orders below.
        /// </summary>
        public void DeleteAllWarehouseDocuments()
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.ExecuteStoreCommand("delete from tabDettaglioMagazzino");
                context.ExecuteStoreCommand("delete from tabTestateMagazzino");
            }
        }

        public void DeleteAllCustomerOrdersDocuments()
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.ExecuteStoreCommand("delete from tabDettaglioOrdiniCliente");
                context.ExecuteStoreCommand("delete from tabTestateOrdiniCliente");
            }
        }

        public void DeleteAllSupplierOrdersDocuments()
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.ExecuteStoreCommand("delete from tabDettaglioOrdiniFornitore");
                context.ExecuteStoreCommand("delete from tabTestateOrdiniFornitore");
            }
        }

        /// <summary>
        /// Returns the same full product list as GetAllProducts.
        /// </summary>
        public List<tabArticoli> GetProductsList(Due_EntitiesDM context)
        {
            return context.tabArticolis.Select(n => n).ToList<tabArticoli>();
        }

        public List<tabBarcode> GetBarcodesList(Due_EntitiesDM context)
        {
            return context.tabBarcodes.Select(n => n).ToList<tabBarcode>();
        }

        public List<tabMagazzini> GetWarehouses(Due_EntitiesDM context)
        {
            return context.tabMagazzinis.Select(n => n).ToList<tabMagazzini>();
        }

        /// <summary>
        /// Stock is matched on warehouse and barcode; the first matching row is returned, or null
        /// if there is none.
        /// </summary>
        public tabGiacenze GetWarehouseStock(int warehouseId, string barcode, Due_EntitiesDM context)
        {
            return (from g in context.tabGiacenzes where g.IdMagazzino == warehouseId && g.Barcode == barcode select g).FirstOrDefault<tabGiacenze>();
        }

        /// <summary>
        /// All stock rows for one warehouse; the list is empty when the warehouse has no stock
        /// rows.
        /// </summary>
        public List<tabGiacenze> GetWarehouseStock(int warehouseId, Due_EntitiesDM context)
        {
            return (from g in context.tabGiacenzes where g.IdMagazzino == warehouseId select g).ToList<tabGiacenze>();
        }

        public List<tabGiacenze> GetWarehouseStock(Due_EntitiesDM context)
        {
            return context.tabGiacenzes.Select(g => g).ToList<tabGiacenze>();
        }

        /// <summary>
        /// Reads the whole CatalogStorageStockSimpleViews set into a list.
        /// </summary>
        public List<CatalogStorageStockSimpleView> GetWarehouseStockSimpleView(Due_EntitiesDM context)
        {
            return context.CatalogStorageStockSimpleViews.Select(g => g).ToList<CatalogStorageStockSimpleView>();
        }

        /// <summary>
        /// Barcodes get no generated ID; BarCode and idArticolo are set from the arguments.
        /// </summary>
        public tabBarcode GetNewBarcode(int productId, string barcode, Due_EntitiesDM context)
        {
            tabBarcode result = context.tabBarcodes.CreateObject();
            DateTime now = DateTime.Now;

            result.idArticolo = productId;
            result.BarCode = barcode;
            // All three variant IDs are set to -1, so the barcode starts with no variant on any
            // level.
            result.idVariante1 = -1;
            result.idVariante2 = -1;
            result.idVariante3 = -1;

            result.DataCreaz = DateTime.Now;

            context.tabBarcodes.AddObject(result);
            context.SaveChanges(SaveOptions.DetectChangesBeforeSave);
            context.AcceptAllChanges();

            return result;
        }

        /// <summary>
        /// Creates and saves a warehouse document header; detail rows added with
        /// GetNewWarehouseDocumentDetail refer to its IdTestata.
        /// </summary>
        public tabTestateMagazzino GetNewWarehouseDocumentHeader(bool isDDT, bool isPrinted, bool isInvoiced, int causalId, int startWarehouseId, int endWarehouseId, Due_EntitiesDM context)
        {
            tabTestateMagazzino result = context.tabTestateMagazzinoes.CreateObject();
            DateTime now = DateTime.Now;

            result.IdTestata = context.GetNewId("tabTestateMagazzino", "IdTestata");
            result.IdMagazzinoPartenza = startWarehouseId;
            result.IdMagazzinoDestinazione = endWarehouseId;

            result.DDT = isDDT;
            result.Stampato = isPrinted;
            result.Fatturato = isInvoiced;

            result.IdCausale = causalId;

            result.DataCreaz = DateTime.Now;

            context.tabTestateMagazzinoes.AddObject(result);
            context.SaveChanges(SaveOptions.DetectChangesBeforeSave);
            context.AcceptAllChanges();

            return result;
        }

        /// <summary>
        /// documentHeaderId should be the IdTestata of a header created earlier, for example by
        /// GetNewWarehouseDocumentHeader.
        /// </summary>
        public tabDettaglioMagazzino GetNewWarehouseDocumentDetail(int documentHeaderId, int quantity, string measureUnit, int warehouseId, int productId, string barcode, Due_EntitiesDM context)
        {
            tabDettaglioMagazzino result = context.tabDettaglioMagazzinoes.CreateObject();
            DateTime now = DateTime.Now;

            result.IdDettaglio = context.GetNewId("tabDettaglioMagazzino", "IdDettaglio");
            result.IdTestata = documentHeaderId;
            result.Quantita = quantity;
            result.UM = measureUnit;
            result.IdMagazzino = warehouseId;
            result.IdArticolo = productId;
            result.Barcode = barcode;

            result.DataCreaz = DateTime.Now;

            context.tabDettaglioMagazzinoes.AddObject(result);
            context.SaveChanges(SaveOptions.DetectChangesBeforeSave);
            context.AcceptAllChanges();

            return result;
        }

        /// <summary>
        /// Unlike the other creators, this one sets no DataCreaz; only the ID and the name are set.
        /// </summary>
        public tabMagazzini GetNewWarehouse(string name, Due_EntitiesDM context)
        {
            tabMagazzini result = context.tabMagazzinis.CreateObject();
            DateTime now = DateTime.Now;

            result.IdMagazzino = context.GetNewId("tabMagazzini", "IdMagazzino");
            result.Magazzino = name;

            context.tabMagazzinis.AddObject(result);
            context.SaveChanges(SaveOptions.DetectChangesBeforeSave);
            context.AcceptAllChanges();

            return result;
        }

        public void ResetStorageStock()
        {
            using (Due_EntitiesDM _context = GetNewDataModel())
            {
                // Keeps every stock row but zeroes all five quantity columns, so later stock reads
                // return zero until the stock is recalculated.
                _context.ExecuteStoreCommand("update tabGiacenze set Giacenza=0,Arrivato=0,Ordinato=0,Impegnato=0,Disponibile=0");
            }
        }

        /// <summary>
        /// pkIsIdentity is passed straight to the context's RecalculateCatalogStorageStock.
        /// </summary>
        public void RecalculateStorageStockCalculation(bool pkIsIdentity)
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                context.RecalculateCatalogStorageStock(pkIsIdentity);
            }
        }

        /// <summary>
        /// Returns null when no producer has this ID.
        /// </summary>
        public tabProduttori GetBrandByPK(int brandId, Due_EntitiesDM context)
        {
            return (from p in context.tabProduttoris where p.IdProduttore == brandId select p).FirstOrDefault();
        }


        /// <summary>
        /// The long web description is stored in twenty chunks, HTMLCode1 to HTMLCode20, and they
        /// are joined in that order.
        /// </summary>
        public MITEBEX_LocalizedStrings GetProductWebDescription(tabArticoli articoliRecord, Due_EntitiesDM context)
        {
            // In C#, concatenating a null string adds nothing, so empty chunks do not break the
            // join; for example, if only chunks 1 and 2 hold text, the result is the two joined.
            string internalProductWebDescription = articoliRecord.HTMLCode1 + articoliRecord.HTMLCode2 + articoliRecord.HTMLCode3 + articoliRecord.HTMLCode4 + articoliRecord.HTMLCode5 + articoliRecord.HTMLCode6 + articoliRecord.HTMLCode7 +
                articoliRecord.HTMLCode8 + articoliRecord.HTMLCode9 + articoliRecord.HTMLCode10 + articoliRecord.HTMLCode11 + articoliRecord.HTMLCode12 + articoliRecord.HTMLCode13 + articoliRecord.HTMLCode14 +
                articoliRecord.HTMLCode15 + articoliRecord.HTMLCode16 + articoliRecord.HTMLCode17 + articoliRecord.HTMLCode18 + articoliRecord.HTMLCode19 + articoliRecord.HTMLCode20;

            // The joined HTML is passed as the fallback text, together with the product's
            // WebLongDescriptionID, to the I18N manager's lookup.
            return this.I18NManager.GetLocalizedStrings(articoliRecord.WebLongDescriptionID, false, internalProductWebDescription);
        }

        /// <summary>
        /// Opens its own data model, so each uncached GetVariantAttributeCategoryName call makes
        /// one more database round trip here.
        /// </summary>
        public List<string> GetSupportedCulturesOnWeb()
        {
            List<string> result;
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                // Joins culture usages to the context named "Web"; Distinct drops a culture listed
                // more than once, and an empty list is returned when none is configured.
                result = (from c in context.CultureInfoContextsUsages
                          join o in context.CultureInfoContexts on c.ContextID equals o.ID
                          where o.Name == "Web"
                          select c.CultureName).Distinct().ToList();
            }
            return result;
        }

        /// <summary>
        /// Builds the settings key for a level; for example, level 2 gives "Varianti_NomeLivello2".
        /// </summary>
        public string GetVariantLevelConfigKey(int level)
        {
            return "Varianti_NomeLivello" + level;
        }

        /// <summary>
        /// Reads how many variant levels are active from the "Varianti_LivelliAttivi" setting.
        /// </summary>
        public int GetEnabledVariantLevels()
        {
            int result;
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                // FirstOrDefault gives null when the setting is missing, and 0 is passed as the
                // fallback to ToInt32NotNullable.
                result = (from p in context.tabImpostazionis where p.descrizione == "Varianti_LivelliAttivi" select p.Valore).FirstOrDefault().ToInt32NotNullable(0);
            }
            return result;
        }

        /// <summary>
        /// On a cache hit the context is not used at all, so the result comes from whichever call
        /// first filled the cache for this level.
        /// </summary>
        public MITEBEX_LocalizedStrings GetVariantAttributeCategoryName(int level, Due_EntitiesDM context)
        {
            if (_variantAttributeCategoryNameCache.ContainsKey(level))
            {
                return _variantAttributeCategoryNameCache[level];
            }
            MITEBEX_LocalizedStrings result = new MITEBEX_LocalizedStrings();
            string variantLevelConfKey = GetVariantLevelConfigKey(level);

            // The plain key, without a culture prefix, gives the text for the default culture.
            string sourceCategoryName = context.GetSettingValue(variantLevelConfKey);
            if (sourceCategoryName.HasContent())
            {
                result[MITEBEX_Utils.DEFAULT_CULTURE_NAME] = sourceCategoryName;
            }

            List<string> supportedCulturesOnWeb = this.GetSupportedCulturesOnWeb();

            // Each web culture can override the text with a key prefixed by its name; for example,
            // "en-US.Varianti_NomeLivello1" for culture en-US and level 1.
            foreach (string supportedCulture in supportedCulturesOnWeb)
            {
                string cultureSpecificKey = supportedCulture + "." + variantLevelConfKey;
                string cultureSpecificCategoryName = context.GetSettingValue(cultureSpecificKey);
                // Cultures with no specific setting get no entry of their own, so the lookup falls
                // back to whatever MITEBEX_LocalizedStrings does for a missing culture.
                if (cultureSpecificCategoryName.HasContent())
                {
                    result[supportedCulture] = new string[] { cultureSpecificCategoryName }.GetFirstNotEmptyAndNotNullString();
                }
            }

            // The result is cached even when no setting had content, so a setting added later is
            // not seen until EmptyCaches runs.
            _variantAttributeCategoryNameCache[level] = result;
            return result;
        }
        /// <summary>
        /// Cached by variant ID; on a miss, the name is looked up by DescriptionID, with
        /// descrizione as the fallback text.
        /// </summary>
        public MITEBEX_LocalizedStrings GetVariantAttributeName(tabAnagraficaVarianti sourceVariant)
        {
            if (_variantAttributeNameCache.ContainsKey(sourceVariant.ID))
            {
                return _variantAttributeNameCache[sourceVariant.ID];
            }

            string sourceDescription = new string[] { sourceVariant.descrizione }.GetFirstNotEmptyAndNotNullString();
            MITEBEX_LocalizedStrings result = this.I18NManager.GetLocalizedStrings(sourceVariant.DescriptionID, false, sourceVariant.descrizione);

            _variantAttributeNameCache[sourceVariant.ID] = result;
            return result;
        }
        /// <summary>
        /// The group is reached through the variant's navigation property, so the group must be
        /// loaded or loadable from the variant's context.
        /// </summary>
        public MITEBEX_LocalizedStrings GetVariantAttributeGroupName(tabAnagraficaVarianti sourceVariant)
        {
            tabAnagraficaGruppiVarianti sourceGroup = sourceVariant.tabAnagraficaGruppiVarianti;
            // A variant with no group gets a new empty result, which is not cached, so the next
            // call checks the group again.
            if (sourceGroup == null)
            {
                return new MITEBEX_LocalizedStrings();
            }

            if (_variantAttributeGroupNameCache.ContainsKey(sourceGroup.ID))
            {
                return _variantAttributeGroupNameCache[sourceGroup.ID];
            }

            MITEBEX_LocalizedStrings result = this.I18NManager.GetLocalizedStrings(sourceGroup.DescriptionID, false, sourceGroup.descrizione);

            _variantAttributeGroupNameCache[sourceGroup.ID] = result;
            return result;
        }
        /// <summary>
        /// Builds one "category: attribute" text for each active variant level, up to three, using
        /// the barcode's variant on that level.
        /// </summary>
        public string[] GetVariantsDescriptions(tabBarcode tbc, string cultureName, int maxTextLength, int minTextLength, char fillChar, Due_EntitiesDM context)
        {
            // The array is used only for its length, which equals the number of enabled levels,
            // read with a new database query on each call.
            string[] styleDescriptions = new string[this.GetEnabledVariantLevels()];
            List<string> result = new List<string>();

            // Levels are checked in order; for example, with 2 enabled levels only the level 1 and
            // 2 texts are built, and level 3 is skipped.
            if (styleDescriptions.Length > 0)
            {
                // The level text and the variant name for cultureName are joined with ": ", then
                // shaped by the ToString overload using maxTextLength, minTextLength and fillChar.
                var styleDescription = (this.GetVariantAttributeCategoryName(1, context)[cultureName] + ": " + this.GetVariantAttributeName(tbc.tabAnagraficaVarianti1)[cultureName]).ToString(string.Empty, maxTextLength, minTextLength, fillChar);
                // Only texts with content are kept, so the returned array can be shorter than the
                // number of enabled levels.
                if (styleDescription.HasContent())
                {
                    result.Add(styleDescription);
                }
            }

            if (styleDescriptions.Length > 1)
            {
                var colorDescription = (this.GetVariantAttributeCategoryName(2, context)[cultureName] + ": " + this.GetVariantAttributeName(tbc.tabAnagraficaVarianti2)[cultureName]).ToString(string.Empty, maxTextLength, minTextLength, fillChar);
                if (colorDescription.HasContent())
                {
                    result.Add(colorDescription);
                }
            }

            if (styleDescriptions.Length > 2)
            {
                var sizeAndShapeDescription = (this.GetVariantAttributeCategoryName(3, context)[cultureName] + ": " + this.GetVariantAttributeName(tbc.tabAnagraficaVarianti3)[cultureName]).ToString(string.Empty, maxTextLength, minTextLength, fillChar);

                if (sizeAndShapeDescription.HasContent())
                {
                    result.Add(sizeAndShapeDescription);
                }
            }

            return result.ToArray();
        }


        /// <summary>
        /// Returns the first product found through the barcode join below, or null when the barcode
        /// matches nothing.
        /// </summary>
        public tabArticoli GetProductByBarcode(string barcode, Due_EntitiesDM context)
        {
            return (from a in GetProductByBarcodeQuery(barcode, context) select a).FirstOrDefault<tabArticoli>();
        }

        /// <summary>
        /// Static and deferred: the query runs only when the caller enumerates it, so the context
        /// must still be open at that point.
        /// </summary>
        public static IQueryable<tabArticoli> GetProductByBarcodeQuery(string barcode, Due_EntitiesDM context)
        {
            // The join yields one product row for each matching barcode row, so the same product
            // can appear more than once.
            var result = from c in context.tabArticolis
                         join o in context.tabBarcodes on c.idArticolo equals o.idArticolo
                         where o.BarCode == barcode
                         select c;
            return result;
        }

        /// <summary>
        /// Barcodes are looked up by BarCode text alone, and the first match is returned.
        /// </summary>
        public tabBarcode GetBarcodeByPK(string barcode, Due_EntitiesDM context)
        {
            return (from o in context.tabBarcodes where o.BarCode == barcode select o).FirstOrDefault<tabBarcode>();
        }

        /// <summary>
        /// Recupera l'elenco delle key words del prodotto
        /// </summary>
        /// <param name="articoliRecord"></param>
        /// <returns></returns>
        public MITEBEX_LocalizedStrings GetProductMetaKeyWords(tabArticoli articoliRecord)
        {
            if (articoliRecord == null)
            {
                throw new ArgumentNullException("articoliRecord", "Cannot get the meta keywords for a null product");
            }
            // Unlike GetProductWebDescription, the fallback text is empty, so there is no text
            // unless the I18N store has some.
            return this.I18NManager.GetLocalizedStrings(articoliRecord.WebMetaTagsKeywordsID, false, string.Empty);
        }
        /// <summary>
        /// Recupera la descrizione di meta del prodotto
        /// </summary>
        /// <param name="articoliRecord"></param>
        /// <returns></returns>
        public MITEBEX_LocalizedStrings GetProductMetaDescription(tabArticoli articoliRecord)
        {
            if (articoliRecord == null)
            {
                throw new ArgumentNullException("articoliRecord", "Cannot get the meta description for a null product");
            }
            // Same lookup as the keywords, using WebMetaTagsDescriptionID with an empty fallback.
            return this.I18NManager.GetLocalizedStrings(articoliRecord.WebMetaTagsDescriptionID, false, string.Empty);
        }
        /// <summary>
        /// Looks up the warehouse whose ID comes from context.GetCurrentWarehouseId.
        /// </summary>
        public tabMagazzini GetDefaultWarehouse(Due_EntitiesDM context)
        {
            try
            {
                int warehouseId = context.GetCurrentWarehouseId();
                return (from s in context.tabMagazzinis where s.IdMagazzino == warehouseId select s).FirstOrDefault<tabMagazzini>();
            }
            catch (Exception ex)
            {
                _log.Error("GetDefaultStorage", ex);
                return null;
            }
        }

        /// <summary>
        /// Returns whatever int the context's LockCurrentWarehouse returns, from a data model
        /// disposed straight after the call.
        /// </summary>
        public int LockCurrentWarehouse()
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                return context.LockCurrentWarehouse();
            }
        }

        public int UnlockCurrentWarehouse()
        {
            using (Due_EntitiesDM context = GetNewDataModel()) // Blocco autodispose del datamodel
            {
                return context.UnlockCurrentWarehouse();
            }
        }

        /// <summary>
        /// Queries the database function directly on a plain SqlConnection from ConnectionManager
        /// instead of through the entity context.
        /// </summary>
        public bool IsCurrentWarehouseLocked()
        {
            using (SqlConnection sqlConnection = this.ConnectionManager.GetNewSqlConnection())
            {
                // The connection is opened only if it is not already open.
                if (sqlConnection.State != ConnectionState.Open)
                {
                    sqlConnection.Open();
                }

                using (SqlCommand sqlCommand = sqlConnection.CreateCommand())
                {
                    sqlCommand.CommandText = "select [due_prd].[IsCurrentWarehouseLocked]()";
                    // The timeout is 3600 seconds, so a blocked call can wait up to an hour before
                    // it fails.
                    sqlCommand.CommandTimeout = 3600;
                    sqlCommand.CommandType = CommandType.Text;

                    // The scalar is converted with false as the fallback passed to
                    // ToBoolNotNullable.
                    return sqlCommand.ExecuteScalar().ToBoolNotNullable(false);
                }
            }
        }

        /// <summary>
        /// Returns the summed available quantity for the product that owns the barcode.
        /// </summary>
        public double GetProductTotalAvailabiltyByBarcode(string barcode)
        {
            using (SqlConnection sqlConnection = this.ConnectionManager.GetNewSqlConnection())
            {
                if (sqlConnection.State != ConnectionState.Open)
                {
                    sqlConnection.Open();
                }

                using (SqlCommand sqlCommand = sqlConnection.CreateCommand())
                {
                    // The join is on idArticolo, not on the barcode, so it sums every stock row of
                    // that product across all warehouses and all its barcodes; for example, stock
                    // rows of 3 and 5 for the product under two barcodes give 8.
                    sqlCommand.CommandText = "select sum(tabGiacenze.Disponibile) as Disponibile from tabGiacenze inner join tabBarcode on tabGiacenze.idArticolo=tabBarcode.idArticolo where tabBarcode.Barcode=@barcode";
                    sqlCommand.CommandTimeout = 3600;
                    sqlCommand.CommandType = CommandType.Text;

                    sqlCommand.AddParameter("@barcode", barcode, DbType.String);

                    return sqlCommand.ExecuteScalar().ToDoubleNotNullable(0);
                }
            }
        }

        

        #endregion
    }
}
