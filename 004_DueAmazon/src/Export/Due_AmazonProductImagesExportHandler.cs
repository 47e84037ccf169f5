/*
 * Turns a queued export record into Amazon product-image feed items. The record's code is resolved
 * to a barcode and then to a product. Each of the product's five image paths is uploaded through
 * the web service, and one ProductImage item is serialized per successful upload. The record is
 * then marked pending. Missing files fall back to configurable default images, which themselves
 * default to an image bundled beside the assembly. A record whose barcode or product cannot be
 * found is marked as an error and completed instead.
 */
using System;
using System.Xml.Serialization;

using Due.Sys;
using System.ComponentModel.Composition;
using System.IO;
using Due.Amazon.Feeds.ProductImages;
using Due.Utils;
using Due.Data;
using FenreTix_WebBones_Amazon_ServicesProxy;

namespace Due.Amazon.Export
{
    public sealed class Due_AmazonProductImagesExportHandler : Due_AmazonBaseExportHandler
    {

        #region Private fields

        /// <summary>
        /// Cache for the bundled fallback image path, which is computed once per handler.
        /// </summary>
        private string _lazyDefaultSafeImageFilePath;

        #endregion



        #region Public properties

        /// <summary>
        /// Returns the string name of the feed container for this handler
        /// </summary>
        public override string FolderName { get { return "ProductImages"; } }

        /// <summary>
        /// Returns the string name of message types for this handler
        /// </summary>
        protected override string AmazonMessageType { get { return "ProductImage"; } }

        /// <summary>
        /// Tells which type of item we deal with
        /// </summary>
        protected override Type ExportedItemType { get { return typeof(ProductImage); } }

        /// <summary>
        /// Tells which type of feed we export
        /// </summary>
        protected override string ExportedFeedType { get { return Due_AmazonImagesFeedType.Image; } }


        /// <summary>
        /// Read from settings, falling back to the bundled image; the setter neither writes nor
        /// raises PropertyChanged when the value is unchanged.
        /// </summary>
        public string DefaultMissingImageFilePath
        {
            get { return GetAbsoluteSetting("DefaultMissingImageFilePath", DefaultSafeImageFilePath); }

            set
            {
                if (GetAbsoluteSetting("DefaultMissingImageFilePath", DefaultSafeImageFilePath) == value) return;

                SetAbsoluteSetting("DefaultMissingImageFilePath", value);

                OnPropertyChanged("DefaultMissingImageFilePath");
            }
        }


        public string DefaultUnspecifiedImageFilePath
        {
            get { return GetAbsoluteSetting("DefaultUnspecifiedImageFilePath", DefaultSafeImageFilePath); }

            set
            {
                if (GetAbsoluteSetting("DefaultUnspecifiedImageFilePath", DefaultSafeImageFilePath) == value) return;

                SetAbsoluteSetting("DefaultUnspecifiedImageFilePath", value);

                OnPropertyChanged("DefaultUnspecifiedImageFilePath");
            }
        }


        public string DefaultSafeImageFilePath
        {
            get
            {
                if (_lazyDefaultSafeImageFilePath == null)
                {
                    // Resolves to <assembly
                    // folder>\Res\Images\Plugins\Due_PluginAmazonSync\MissingProductImage.jpg. The
                    // path is built, not checked for existence.
                    _lazyDefaultSafeImageFilePath = Path.Combine(Due_ReflectionUtils.GetExecutingAssemblyLocation().Directory.FullName,
                        "Res\\Images\\Plugins\\Due_PluginAmazonSync\\MissingProductImage.jpg");
                }
                return _lazyDefaultSafeImageFilePath;
            }
        }

        #endregion












        #region Private methods

        protected override void ExecuteForInsertOrUpdate(GetAmazonExportQueue_Result updateRecord, Due_EntitiesDM dm)
        {
            if (updateRecord == null) throw new ArgumentNullException("updateRecord", "Cannot execute without a valid update record");

            string itemCode = updateRecord.ItemCode;

            // The record's ItemCode is used directly as the barcode primary key.
            tabBarcode barcode = CatalogManager.GetBarcodeByPK(itemCode, dm);

            if (barcode == null)
            {
                var msg = "Cannot find a barcode item for the given barcode string " + itemCode;

                // The failure is stored on the record, marked exported and reported as completed,
                // so this item ends in the Error state rather than Pending.
                updateRecord.ExportState = (int)Due_AmazonExportState.Error;
                updateRecord.ExportStateDescription = msg;
                AppendStateDescription(Due_LogLevels.Error, updateRecord, msg);
                MarkAsExported(updateRecord, dm);

                OnWorkItemCompleted(updateRecord, dm);
                return;
            }

            var product = barcode.tabArticoli;

            if (product == null)
            {
                var msg = "Cannot find a product for the given barcode " + itemCode;

                updateRecord.ExportState = (int)Due_AmazonExportState.Error;
                updateRecord.ExportStateDescription = msg;
                AppendStateDescription(Due_LogLevels.Error, updateRecord, msg);
                MarkAsExported(updateRecord, dm);

                OnWorkItemCompleted(updateRecord, dm);
                return;
            }




            // The non-short-circuit |= runs every AddImage call and keeps true once any slot
            // succeeds; for example, an empty Immagine followed by a valid Immagine2 gives false,
            // then true.
            var anyImageAdded = false;

            // The slots map Immagine to Main and Immagine2–Immagine5 to PT1–PT4.
            anyImageAdded |= AddImage(updateRecord, product, product.Immagine, itemCode, ProductImageImageType.Main);
            anyImageAdded |= AddImage(updateRecord, product, product.Immagine2, itemCode, ProductImageImageType.PT1);
            anyImageAdded |= AddImage(updateRecord, product, product.Immagine3, itemCode, ProductImageImageType.PT2);
            anyImageAdded |= AddImage(updateRecord, product, product.Immagine4, itemCode, ProductImageImageType.PT3);
            anyImageAdded |= AddImage(updateRecord, product, product.Immagine5, itemCode, ProductImageImageType.PT4);

            // The unspecified-image default is sent as Main only when no slot produced an image
            // and that file exists on disk.
            if (!anyImageAdded &&
                Due_StringUtils.HasContent(DefaultUnspecifiedImageFilePath) &&
                File.Exists(DefaultUnspecifiedImageFilePath))
            {
                anyImageAdded |= AddImage(updateRecord, product, DefaultUnspecifiedImageFilePath, itemCode, ProductImageImageType.Main);
            }


            // The record is set to Pending whatever anyImageAdded ended as.
            updateRecord.ExportState = (int)Due_AmazonExportState.Pending;
            updateRecord.ExportStateDescription = "Exporting...";
            AppendStateDescription(Due_LogLevels.Information, updateRecord, updateRecord.ExportStateDescription);
            OnWorkItemPending(updateRecord, dm);

            return;
        }

        /// <summary>
        /// Returns true only after an image has been uploaded and its feed item serialized; an
        /// empty path, or a missing file whose fallback also fails, returns false.
        /// </summary>
        private bool AddImage(GetAmazonExportQueue_Result updateRecord, tabArticoli product, string srcImagePath, string sku, ProductImageImageType imageType)
        {
            if (!Due_StringUtils.HasContent(srcImagePath)) return false;

            if (Due_StringUtils.HasContent(srcImagePath) &&
                    !File.Exists(srcImagePath))
            {
                var msg = "Cannot find the file " + srcImagePath + " for the given barcode " + sku;

                // Each missing file overwrites the record's description, so the description keeps
                // only the latest such message.
                updateRecord.ExportStateDescription = msg;
                AppendStateDescription(Due_LogLevels.Error, updateRecord, msg);

                // Falls back once to DefaultMissingImageFilePath. If that file is missing too, the
                // recursive call matches this guard and returns false, which stops further
                // recursion.
                if (srcImagePath != DefaultUnspecifiedImageFilePath &&
                    srcImagePath != DefaultMissingImageFilePath)
                {
                    return AddImage(updateRecord, product, DefaultMissingImageFilePath, sku, imageType);
                }
                return false;
            }


            // The upload happens before serialization, so the feed item carries the URL the
            // service returned rather than the local path.
            var uploadPath = UploadImage(sku, new FileInfo(srcImagePath));

            var productImage = new ProductImage
            {
                ImageLocation = uploadPath,
                ImageType = imageType,

                SKU = sku
            };
            SerializeItemToXmlFileForInsertOrUpdate(productImage, productImage.SKU, updateRecord);

            return true;
        }

        private string UploadImage(string productVariantCodeString, FileInfo imageFile)
        {
            // 1. nel caso generale devo caricarmi una foto su amazon e passarla come stringa...
            var image = File.ReadAllBytes(imageFile.FullName);
            var imageBase64 = Convert.ToBase64String(image);

            // Logs in on every upload; a failed login throws, which aborts AddImage and the whole
            // record.
            var loginOk = Due_WebBonesAmazonWebServiceHandler.Login();
            if (!loginOk)
            {
                throw new InvalidOperationException("Cannot upload image " + imageFile.Name + " for product " + productVariantCodeString +
                                                    " to " + Due_WebBonesAmazonWebServiceHandler.WebBonesAmazonProxy.Service.Url);
            }

            // Spaces become underscores and "&" becomes "e", e.g. "red & blue.jpg" becomes
            // "red_e_blue.jpg".
            var imageFileName = imageFile.Name.Replace(" ", "_").Replace("&","e");

            // The whole file is sent as a Base64 string together with the SKU and the cleaned file
            // name.
            var url = Due_WebBonesAmazonWebServiceHandler.WebBonesAmazonProxy.Service.UploadProductImage(
                                                                                    productVariantCodeString,
                                                                                    imageFileName,
                                                                                    imageBase64);
            return url;
        }


        #endregion
    }
}
