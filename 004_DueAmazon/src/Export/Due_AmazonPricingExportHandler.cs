using System;
using System.ComponentModel;
using System.Linq;
using Due.Amazon.Feeds.Prices;
using Due.Data;
using Due.Utils;

namespace Due.Amazon.Export
{
    /// <summary>
    /// Exports the barcodes' prices as Amazon Price messages: the unit price (the lowest quantity
    /// threshold) of the configured price list, in the configured currency.
    /// </summary>
    [Description("Exports an Amazon pricing file by creating it locally on the fly, then sending it to the remote location")]
    public sealed class Due_AmazonPricingExportHandler
           : Due_AmazonBaseExportHandler
    {
        public override string FolderName
        {
            get { return "Pricing"; }
        }
        protected override string AmazonMessageType
        {
            get { return "Price"; }
        }
        protected override Type ExportedItemType
        {
            get { return typeof(Price); }
        }
        protected override string ExportedFeedType
        {
            get { return "_POST_PRODUCT_PRICING_DATA_"; }
        }

        public int PricesListId
        {
            get { return this.GetAbsoluteSetting<int>("PricesListId", 1); }
            set
            {
                if (this.GetAbsoluteSetting<int>("PricesListId", 1) == value)
                {
                    return;
                }
                this.SetAbsoluteSetting<int>("PricesListId", value);
                this.OnPropertyChanged("PricesListId");
            }
        }

        /// <summary>
        /// ISO code of the currency the prices are sent in (a BaseCurrencyCodeWithDefault name).
        /// </summary>
        public string Currency
        {
            get { return this.GetAbsoluteSetting<string>("Currency", "EUR"); }
            set
            {
                if (this.GetAbsoluteSetting<string>("Currency", "EUR") == value)
                {
                    return;
                }
                this.SetAbsoluteSetting<string>("Currency", value);
                this.OnPropertyChanged("Currency");
            }
        }

        /// <summary>
        /// A missing barcode or price ends the record as an error and completed; otherwise the
        /// price is added to the feed and the record is left pending.
        /// </summary>
        protected override void ExecuteForInsertOrUpdate(GetAmazonExportQueue_Result updateRecord, Due_EntitiesDM dm)
        {
            if (updateRecord == null)
            {
                throw new ArgumentNullException("updateRecord", "Cannot execute without a valid update record");
            }

            var textBarcode = updateRecord.ItemCode;
            string error = null;
            Price price = null;

            if (CatalogManager.GetBarcodeByPK(textBarcode, dm) == null)
            {
                error = "Cannot find a barcode item for the given barcode string " + textBarcode;
            }
            else
            {
                var unitPrice = dm.GetPricesByQuantityForBarcode(textBarcode, PricesListId)
                                  .Where(p => p.Price.HasValue)
                                  .OrderBy(p => p.MinQuantity)
                                  .FirstOrDefault();
                price = unitPrice == null ? null : GetNewPrice(textBarcode, unitPrice.Price.Value, Currency);
                if (price == null)
                {
                    error = "Cannot find a valid price in price list " + PricesListId + " for the given barcode " + textBarcode;
                }
            }

            if (error != null)
            {
                updateRecord.ExportState = (int)Due_AmazonExportState.Error;
                updateRecord.ExportStateDescription = error;
                AppendStateDescription(Due_LogLevels.Error, updateRecord, error);

                MarkAsExported(updateRecord, dm);

                OnWorkItemCompleted(updateRecord, dm);
                return;
            }

            SerializeItemToXmlFileForInsertOrUpdate(price, price.SKU, updateRecord);

            updateRecord.ExportState = (int)Due_AmazonExportState.Pending;
            updateRecord.ExportStateDescription = "Exporting...";
            AppendStateDescription(Due_LogLevels.Info, updateRecord, updateRecord.ExportStateDescription);

            OnWorkItemPending(updateRecord, dm);
        }

        /// <summary>
        /// The Price message of a barcode: the amount rounded to cents; a price that is not above
        /// zero gives no message (null), since Amazon takes none.
        /// </summary>
        public static Price GetNewPrice(string sku, double amount, string currency)
        {
            if (amount <= 0)
            {
                return null;
            }
            return new Price
            {
                SKU = sku,
                StandardPrice = new OverrideCurrencyAmount
                {
                    currency = (BaseCurrencyCodeWithDefault)Enum.Parse(typeof(BaseCurrencyCodeWithDefault), currency, true),
                    Value = Math.Round((decimal)amount, 2, MidpointRounding.AwayFromZero)
                }
            };
        }
    }
}
