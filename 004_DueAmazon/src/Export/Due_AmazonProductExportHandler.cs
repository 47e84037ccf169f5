using System;
using System.ComponentModel;
using System.Linq;
using Due.Amazon.Feeds.Products;
using Due.Data;
using Due.Utils;

namespace Due.Amazon.Export
{
    /// <summary>
    /// Exports the catalogue's barcodes as Amazon Product messages: the barcode is the SKU (and the
    /// EAN/UPC when it has the form of one), the product description its title.
    /// </summary>
    [Description("Exports an Amazon products file by creating it locally on the fly, then sending it to the remote location")]
    public sealed class Due_AmazonProductExportHandler
           : Due_AmazonBaseExportHandler
    {
        public override string FolderName
        {
            get { return "Products"; }
        }
        protected override string AmazonMessageType
        {
            get { return "Product"; }
        }
        protected override Type ExportedItemType
        {
            get { return typeof(Product); }
        }
        protected override string ExportedFeedType
        {
            get { return "_POST_PRODUCT_DATA_"; }
        }

        /// <summary>
        /// A missing barcode or product ends the record as an error and completed; otherwise the
        /// product is added to the feed and the record is left pending.
        /// </summary>
        protected override void ExecuteForInsertOrUpdate(GetAmazonExportQueue_Result updateRecord, Due_EntitiesDM dm)
        {
            if (updateRecord == null)
            {
                throw new ArgumentNullException("updateRecord", "Cannot execute without a valid update record");
            }

            var textBarcode = updateRecord.ItemCode;
            var barCodeItem = CatalogManager.GetBarcodeByPK(textBarcode, dm);
            var articolo = barCodeItem == null ? null : barCodeItem.tabArticoli;

            if (articolo == null)
            {
                var error = barCodeItem == null
                    ? "Cannot find a barcode item for the given barcode string " + textBarcode
                    : "Cannot find a product for the given barcode " + textBarcode;

                updateRecord.ExportState = (int)Due_AmazonExportState.Error;
                updateRecord.ExportStateDescription = error;
                AppendStateDescription(Due_LogLevels.Error, updateRecord, error);

                MarkAsExported(updateRecord, dm);

                OnWorkItemCompleted(updateRecord, dm);
                return;
            }

            var product = GetNewProduct(textBarcode, articolo);

            SerializeItemToXmlFileForInsertOrUpdate(product, product.SKU, updateRecord);

            updateRecord.ExportState = (int)Due_AmazonExportState.Pending;
            updateRecord.ExportStateDescription = "Exporting...";
            AppendStateDescription(Due_LogLevels.Info, updateRecord, updateRecord.ExportStateDescription);

            OnWorkItemPending(updateRecord, dm);
        }

        /// <summary>
        /// The Product message of a barcode: a 13-digit barcode is sent as its EAN, a 12-digit one as
        /// its UPC, any other only as SKU. The title is the product description; the web
        /// description, when there is one, is the long description.
        /// </summary>
        public static Product GetNewProduct(string sku, tabArticoli articolo)
        {
            var product = new Product
            {
                SKU = sku,
                DescriptionData = new ProductDescriptionData
                {
                    Title = articolo.Descrizione,
                    Description = Due_StringUtils.HasContent(articolo.DescrizioneWeb) ? articolo.DescrizioneWeb : null
                }
            };

            if (sku != null && sku.All(char.IsDigit) && (sku.Length == 13 || sku.Length == 12))
            {
                product.StandardProductID = new StandardProductID
                {
                    Type = sku.Length == 13 ? StandardProductIDType.EAN : StandardProductIDType.UPC,
                    Value = sku
                };
            }
            return product;
        }
    }
}
