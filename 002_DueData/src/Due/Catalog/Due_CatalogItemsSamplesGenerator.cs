/*
 * Creates a set of sample catalog records through a Due_CatalogManager and a data model supplied
 * by the caller, keeps them in its properties, and can later rename or delete them. One of the two
 * generate methods must run first, because AlterSampleData and DeleteSampleData read Category,
 * SubCategory, Family, SubFamily and Products, which stay null until then. Both generate methods
 * create one category, one subcategory, one family, one subfamily and 20 products, with names
 * built from a tick-based token that they return. GenerateSampleData also fills cost fields, adds
 * 3 barcodes per product and 3 warehouses, and can add one warehouse document per barcode.
 */
using System;
using System.Collections.Generic;

using FenreTix.Classes.Xml;
using Due.Utils;
using Due.Data;

namespace Due.Catalog
{
    /// <summary>
    /// Consente la manipolazione del catalogo
    /// </summary>
    public class Due_CatalogItemsSamplesGenerator
    {
        /// <summary>
        /// Proprietà del catalog manager
        /// </summary>
        public Due_CatalogManager CatalogManager { get; private set; }

        /// <summary>
        /// Categoria di esempio
        /// </summary>
        public tabCategorie Category { get; private set; }

        /// <summary>
        /// Sotto categoria di esempio
        /// </summary>
        public tabSottoCategorie SubCategory { get; private set; }

        /// <summary>
        /// Famiglia di esempio
        /// </summary>
        public TabFamiglie Family { get; private set; }

        /// <summary>
        /// Sotto famiglia di dettagli
        /// </summary>
        public TabSottoFamiglie SubFamily { get; private set; }

        /// <summary>
        /// Elenco dei prodotti di esempio
        /// </summary>
        public List<tabArticoli> Products { get; private set; }

        /// <summary>
        /// Barcodes
        /// </summary>
        public List<tabBarcode> Barcodes { get; private set; }

        /// <summary>
        /// Magazzini
        /// </summary>
        public List<tabMagazzini> Warehouses { get; private set; }

        /// <summary>
        /// Dettagli delle testate di magazzino
        /// </summary>
        public List<tabDettaglioMagazzino> WarehouseDocumentDetails { get; private set; }

        /// <summary>
        /// Testate dei documenti
        /// </summary>
        public List<tabTestateMagazzino> WarehouseDocumentHeaders { get; private set; }

        /// <summary>
        /// C'tor
        /// </summary>
        /// <param name="cm"></param>
        public Due_CatalogItemsSamplesGenerator(Due_CatalogManager cm)
        {
            // Rejecting null here lets every other method use CatalogManager without checking it.
            if (cm == null) throw new ArgumentNullException("cm");
            CatalogManager = cm;
        }

        /// <summary>
        /// Genera dei dati di esempio senza considerare la tracciatura e le giacenze, per rendere più semplice la cancellazione dell'operazione sul db
        /// </summary>
        /// <param name="deleteCatalogBefore"></param>
        /// <param name="dm"></param>
        /// <returns></returns>
        public string GenerateSampleDataOnlyInserts(bool deleteCatalogBefore, Due_EntitiesDM dm)
        {
            // The optional wipe runs before any sample row is created, so the new rows are not
            // removed by it.
            if (deleteCatalogBefore) CatalogManager.DeleteCatalog();

            /// categoria di esempio
            var now = DateTime.Now;
            // The token is DateTime.Ticks as a decimal string. With ticks 12345 the names become
            // "TEST CATEGORY 12345" and "TEST SUBCATEGORY12345", since only the category name has
            // a space before the token. Two runs in the same tick would produce the same token.
            var unique = now.Ticks.ToString();
            Category = CatalogManager.GetNewCategory("TEST CATEGORY " + unique, dm);

            // 1 sotto category
            SubCategory = CatalogManager.GetNewSubCategory("TEST SUBCATEGORY" + unique, Category.idCategoria, dm);

            /// famiglia
            Family = CatalogManager.GetNewFamily("TEST FAMILY" + unique, dm);

            /// 1 sotto famiglia
            SubFamily = CatalogManager.GetNewSubFamily("TEST SUBFAMILY" + unique, Family.IdFamiglia, dm);

            /// elenco dei prodotti
            Products = new List<tabArticoli>();
            // Indices 0 to 19 give names such as "TEST PRODUCT 12345 0" up to "TEST PRODUCT 12345
            // 19".
            for (int i = 0; i < 20; i++)
            {
                // 20 prodotti
                var prod = CatalogManager.GetNewProduct(
                    "TEST PRODUCT " + unique + " " + i,
                    Category.idCategoria,
                    SubCategory.idSottoCategoria,
                    Family.IdFamiglia,
                    SubFamily.IdSottoFamiglia,
                    dm);

                Products.Add(prod);
            }

            // Saving with only DetectChangesBeforeSave and then calling AcceptAllChanges does the
            // same as the combined flags in SaveChanges below, in two steps.
            dm.SaveChanges(System.Data.Objects.SaveOptions.DetectChangesBeforeSave);
            dm.AcceptAllChanges();

            // The caller can use the returned token to find the generated rows by name.
            return unique;
        }

        /// <summary>
        /// Genera dati di esempio per il catalog manager
        /// </summary>
        /// <param name="deleteCatalogBefore"></param>
        /// <param name="generateWarehouseDocument">indica se generare o meno dei documenti di magazzino</param>
        /// <param name="dm"></param>
        /// <returns></returns>
        public string GenerateSampleData(bool deleteCatalogBefore, bool generateWarehouseDocument, Due_EntitiesDM dm)
        {
            if (deleteCatalogBefore) CatalogManager.DeleteCatalog();

            /// categoria di esempio
            var now = DateTime.Now;
            var unique = now.Ticks.ToString();
            Category = CatalogManager.GetNewCategory("TEST CATEGORY " + unique, dm);

            // 1 sotto category
            SubCategory = CatalogManager.GetNewSubCategory("TEST SUBCATEGORY" + unique, Category.idCategoria, dm);

            /// famiglia
            Family = CatalogManager.GetNewFamily("TEST FAMILY" + unique, dm);

            /// 1 sotto famiglia
            SubFamily = CatalogManager.GetNewSubFamily("TEST SUBFAMILY" + unique, Family.IdFamiglia, dm);

            /// elenco dei prodotti
            Products = new List<tabArticoli>();
            // Same 20-product loop as in GenerateSampleDataOnlyInserts, but each product also gets
            // fixed field values.
            for (int i = 0; i < 20; i++)
            {
                // 20 prodotti
                var prod = CatalogManager.GetNewProduct(
                    "TEST PRODUCT " + unique + " " + i,
                    Category.idCategoria,
                    SubCategory.idSottoCategoria,
                    Family.IdFamiglia,
                    SubFamily.IdSottoFamiglia,
                    dm);

                #region // altre proprietà per testare i campi calcolati in gestione articoli
                // These are fixed, distinct values, so any derived field can be traced back to a
                // known input.
                prod.CostoManifatturaAPeso = 10.8;
                prod.CostoConfezionamento = 11.5;
                prod.CostoMaterialeProduzioneAPeso = 12.9;
                prod.CostoMaterialeProduzioneAPesoPrecedente = 13.3;
                prod.CostoUnitarioManifattura = 14.7;
                prod.Peso = 15.3;
                prod.PrezzoAcquistoPredefinito = 16.8;
                prod.PrezzoVenditaPredefinito = 25.7;

                prod.UM = "PZ";
                prod.UM2 = "PZ";
                prod.UmConfezioni = "PZ";
                prod.Visibile = true;
                prod.Volume = 56.3;

                prod.Attivo = true;
                prod.AggiornaGiacenze = true;
                // The product code comes from the date utilities and does not use the loop index.
                prod.CodiceArticolo = Due_DateUtils.GetCompactReverseDateTime(Due_DateUtils.GetUniqueDate());
                #endregion

                Products.Add(prod);
            }

            // Products are saved here, before the barcode loop reads p.idArticolo. This method
            // makes no further save call, so the barcodes, warehouses and documents created below
            // are saved only when the caller saves dm.
            dm.SaveChanges(System.Data.Objects.SaveOptions.DetectChangesBeforeSave);
            dm.AcceptAllChanges();

            // barcodes
            Barcodes = new List<tabBarcode>();
            foreach (var p in Products)
            {
                // 3 bars
                for (int i = 0; i < 3; i++)
                {
                    // Three barcodes per product gives 60 in total. Each code is
                    // "<idArticolo>_<i>", so product 7 gets 7_0, 7_1 and 7_2.
                    Barcodes.Add(CatalogManager.GetNewBarcode(
                        p.idArticolo,
                        p.idArticolo + "_" + i,
                        dm));
                }
            }

            Warehouses = new List<tabMagazzini>();
            tabTestateMagazzino wdHeader;
            tabDettaglioMagazzino wdDetail;
            
            // magazzini
            for (var i = 0; i < 3; i++) {
                // Warehouse names follow the product pattern, for example "TEST WAREHOUSE 12345
                // 2".
                Warehouses.Add(CatalogManager.GetNewWarehouse(
                    "TEST WAREHOUSE " + unique + " " + i,
                    dm));
            }

            // Both lists are created even when no documents are generated, so they are empty
            // rather than null.
            WarehouseDocumentHeaders = new List<tabTestateMagazzino>();
            WarehouseDocumentDetails = new List<tabDettaglioMagazzino>();

            if (generateWarehouseDocument) {
                // The current warehouse id is read once and used as both warehouse arguments of
                // every header.
                var currentWarehouseId = dm.GetCurrentWarehouseId();
                foreach (var bar in Barcodes)
                {
                    // One header per barcode gives 60 headers. The three false flags and the value
                    // 2 are passed unchanged to the manager.
                    wdHeader = CatalogManager.GetNewWarehouseDocumentHeader(
                                    false,
                                    false,
                                    false,
                                    2,
                                    currentWarehouseId,
                                    currentWarehouseId,
                                    dm);

                    WarehouseDocumentHeaders.Add(wdHeader);

                    // Each detail links to its own header through IdTestata and records quantity
                    // 10 in "PZ" for the barcode's product. It always uses the first warehouse
                    // created above.
                    wdDetail = CatalogManager.GetNewWarehouseDocumentDetail(
                        wdHeader.IdTestata,
                        10,
                        "PZ",
                        Warehouses[0].IdMagazzino,
                        bar.idArticolo,
                        bar.BarCode,
                        dm);

                    WarehouseDocumentDetails.Add(wdDetail);
                }

            }

            return unique;
        }

        /// <summary>
        /// Modifica i dati di esempio
        /// </summary>
        public void AlterSampleData(bool saveData, string addedToken, Due_EntitiesDM dm)
        {
            // The token is appended, not substituted, so "TEST CATEGORY 12345" with token "_X"
            // becomes "TEST CATEGORY 12345_X". Calling this twice appends the token twice.
            Category.NomeCategoria += addedToken;
            SubCategory.NomeSottoCategoria += addedToken;
            Family.NomeFamiglia += addedToken;
            SubFamily.NomeSottoFamiglia += addedToken;
            // Throws if no generate method has run, because Products is still null.
            foreach (var p in Products)
            {
                p.Descrizione += addedToken;
                p.DescrizioneCassa += addedToken;
                p.DescrizioneWeb += addedToken;
            }

            // With saveData false, the changes stay pending in dm until the caller saves.
            if (saveData) SaveChanges(dm);
        }

        /// <summary>
        /// Cancella i dati di esempio
        /// </summary>
        public void DeleteSampleData(bool saveData, Due_EntitiesDM dm)
        {
            // cancellazione prodotti
            foreach (var p in Products)
            {
                 // Products are deleted first, then each subcategory or subfamily before its
                 // parent, so every child goes before its parent. Barcodes, warehouses and
                 // warehouse documents are not deleted here.
                 CatalogManager.DeleteProductByPK(p.idArticolo);
            }

            // cancellazione sottocategoria e categoria
            CatalogManager.DeleteSubCategoryByPK(SubCategory.idCategoria, SubCategory.idSottoCategoria);
            // Deletion is by key through CatalogManager, which is not passed dm.
            CatalogManager.DeleteCategoryByPK(Category.idCategoria);

            // cancellazione sotto famiglia e famiglia
            CatalogManager.DeleteSubFamilyByPK(SubFamily.IdFamiglia, SubFamily.IdSottoFamiglia);
            CatalogManager.DeleteFamilyByPK(Family.IdFamiglia);

            // dm is saved only on request. Deletions made through CatalogManager do not depend on
            // this save.
            if (saveData) SaveChanges(dm);
        }

        /// <summary>
        /// Salva le modifiche
        /// </summary>
        /// <param name="dm"></param>
        public void SaveChanges(Due_EntitiesDM dm)
        {
            // Combining the two flags detects the changes, saves them, and accepts them in one
            // call.
            dm.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave | System.Data.Objects.SaveOptions.DetectChangesBeforeSave);
        }
    }
}
