/*
 * Handles pending updates for product variants by publishing each variant's image to the WebBones
 * shared files area. Execute accepts only upserts, looks the variant up by the id in Codice1, and
 * passes it to UploadVariantAttributeImage; other operation types throw. The upload names the
 * remote file from the variant id and the local file extension. It uploads when no remote file has
 * that name and otherwise compares MD5 hashes, skipping files that are unchanged.
 */
using System;
using System.Globalization;
using System.Linq;
using Due.Data;
using Due.Utils;
using System.Data.Entity;
using FenreTix.Classes.Caching;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.IO;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Codes;
using FenreTix.Classes.RelationalContents;
using Due.Events;
using log4net;
using System.IO;
using Due.WebBones.Exporter.Core;


namespace Due.WebBones.Exporter.Handlers
{
	/// <summary>
	/// Event arguments carrying a tabArticoli value through the base value event args type.
	/// </summary>
	public class Due_ProductsHandlerEventArgs : Due_ValueEventArgs<tabArticoli>
	{
		public Due_ProductsHandlerEventArgs(tabArticoli val)
			: base(val)
		{ }
	}

	//Gestore della sincronizzazione varianti
	public class Due_VariantHandler : Due_BaseExportHandler
	{
		private System.Globalization.CultureInfo _defaultCulture = new System.Globalization.CultureInfo("it-IT");
		static ILog _log = LogManager.GetLogger(typeof(Due_VariantHandler));

		public Due_VariantHandler(Due_ContentsUploader owner)
			: base(owner)
		{ }

        public override void Execute(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm)
		{
            if (EnableSafeAuthentication)
                EnsureAuthentication();

			if (updateRecord.idTipoOperazione == (int)MITEBEX_OperationType.UPSERT)
			{
				// Codice1 is converted with -1 passed as the default value.
				int id = Due_MathUtils.ToInt32NotNullable(updateRecord.Codice1, -1);

                AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Searching variant by ID=" + id);

                var variant = (from v in dm.tabAnagraficaVariantis
							   where v.ID == id
							   select v).FirstOrDefault();

				// A missing variant is not an error: it is logged as a warning and the record is
				// marked processed, so it is not retried.
				if (variant == null)
				{
										 
					AppendStateDescription(Due_LogLevels.Warn, updateRecord, "Variant not found with ID=" + id + ". Upgrade will be skipped");
					MarkAsProcessed(updateRecord, dm);

					return;
				}

                AppendStateDescription(Due_LogLevels.Debug,updateRecord, "Variant '" + variant.descrizione + "' found with ID=" + id);
				// The returned descriptor is ignored, so the record is marked processed even when
				// the upload was skipped with a warning.
				UploadVariantAttributeImage(updateRecord,variant);
				MarkAsProcessed(updateRecord, dm);
			}
			else
			{
				// Anything other than an upsert throws before MarkAsProcessed, so such records
				// stay pending.
				throw new InvalidOperationException("Cannot update variant, Unsupported operation type "+updateRecord.idTipoOperazione);
			}
		}

		/// <summary>
		/// Returns null for each skip (null variant, empty image URI, no descriptor); otherwise
		/// returns the descriptor after the upload or hash check.
		/// </summary>
		internal MITEBEX_FileDescriptor UploadVariantAttributeImage(GetPendingWebUpdatesView_Result updateRecord, tabAnagraficaVarianti sourceVariant)
		{
            if (sourceVariant == null)
            {
                AppendStateDescription(Due_LogLevels.Warn, updateRecord, "Cannot process a null variant");
                return null;
            }

            if(!sourceVariant.ImageURI.HasContent())
            {
                AppendStateDescription(Due_LogLevels.Warn, updateRecord, "The variant '"+sourceVariant.descrizione+"' doesn't contains a valid image URI and will be skipped");
                return null;
            }

            MITEBEX_FileDescriptor imgDesc = MITEBEX_FileDescriptor.GetNewFileDescriptor(sourceVariant.ImageURI);

            if (imgDesc == null)
            {
                AppendStateDescription(Due_LogLevels.Warn, updateRecord, "Cannot generate a valid image descriptor for variant '" + sourceVariant.descrizione + "'. Skipping...");
                return null;
            }

			// The remote name comes from GetProductVariantAttributeImageFileName: variant ID 42
			// with image "C:\img\red.png" gives "PVAI_42.png".
			imgDesc.Name = GetProductVariantAttributeImageFileName(sourceVariant);

			if (!WebBonesSharedFilesProxy.FileExists(imgDesc.Name))
			{

                AppendStateDescription(Due_LogLevels.Debug,updateRecord, "Remote shared image " + imgDesc.Name + " doesn't exists. Uploading shared image " + imgDesc.Name);

				WebBonesSharedFilesProxy.UploadImage(imgDesc, true);

                AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Uploaded shared image " + imgDesc.Name);

			}
			else
			{
                // The local hash is computed over the descriptor's bytes and compared as a string
                // with the checksum returned by the server; any difference triggers a new upload.
                MITEBEX_HashServiceMD5 hashProvider = new MITEBEX_HashServiceMD5(null);

				string localFileMd5 = hashProvider.GetBytesHash(imgDesc.Value);

				string remoteFileMd5 = WebBonesSharedFilesProxy.GetFileCheckSum(imgDesc.Name);


				if (localFileMd5 != remoteFileMd5)
				{
                    AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Remote shared image " + imgDesc.Name + " hash is " + remoteFileMd5 + ". Files are different or remote file doesn't exists. Uploading shared image " + imgDesc.Name);

					WebBonesSharedFilesProxy.UploadImage(imgDesc, true);

                    AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Uploaded shared image " + imgDesc.Name);
				}
				else
				{
                    AppendStateDescription(Due_LogLevels.Debug,updateRecord, "Remote shared image " + imgDesc.Name + " hash is equal to local hash. Upload skipped.");
				}
			}



			return imgDesc;
		}

		/// <summary>
		/// Returns null for a null variant, an empty image URI, or a path that does not exist on
		/// the local disk.
		/// </summary>
		internal string GetProductVariantAttributeImageFileName(tabAnagraficaVarianti sourceVariant)
		{
			if (sourceVariant == null || !sourceVariant.ImageURI.HasContent())
				return null;

			if (!System.IO.File.Exists(sourceVariant.ImageURI))
				return null;

			FileInfo fi = new FileInfo(sourceVariant.ImageURI);

			return "PVAI_" + sourceVariant.ID + fi.Extension;
		}

    
	}
}
