/*
 * Sends changes to predefined values of extended-info definitions, held in
 * tabDatiUlteriori_datiPredefiniti, to the web products service. Each update record carries two
 * keys: Codice1 for the owning definition and Codice2 for the predefined value. Unlike the
 * definition handlers, there are no bool overloads. Each path looks up the value row, calls the
 * service, and marks the record processed itself, whether or not the row was found. Authentication
 * is ensured only after the local row is found, so records whose value no longer exists are marked
 * without contacting the service.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Due.Data;
using System.Globalization;
using Due.Utils;
using log4net;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Utils;
using Due.WebBones.Exporter;

namespace Due.WebBones.Exporter.Handlers {
    public class Due_ExtendedInfoPredefinedValueHandler : Due_BaseExportHandler {
        private static ILog _log = LogManager.GetLogger(typeof (Due_ExtendedInfoPredefinedValueHandler));
        private CultureInfo _defaultCulture = new CultureInfo(@"it-IT");

        public Due_ExtendedInfoPredefinedValueHandler(Due_ContentsUploader owner)
            : base(owner) {
        }

        public override void Execute(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {

            // Operation type 2 deletes the predefined value; the delete path marks the record
            // processed itself.
            switch (updateRecord.idTipoOperazione) {

                case 2:
                    DeletePredefinedValue(updateRecord, dm);
                    break;
                case 1:
                    UpdatePredefinedValue(updateRecord, dm);
                    break;
                default:
                    // The message reports both parsed IDs, so a rejected record can be traced to
                    // its definition and value.
                    throw new InvalidOperationException(@"Cannot update predefined value " + GetPredefinedValueID(updateRecord, dm) + @" for definition " + GetDefinitionID(updateRecord, dm) +
                                                        " , Unsupported operation type " + updateRecord.idTipoOperazione);

            }
        }

        private void DeletePredefinedValue(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            int definitionID = GetDefinitionID(updateRecord, dm);
            int predefinedValueID = GetPredefinedValueID(updateRecord, dm);

            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Searching extended info predefined value by ID=" + definitionID);
            // The lookup matches only on the predefined value's own ID from Codice2; the
            // definition ID is not part of the filter.
            var predefinedValue =
                dm.tabDatiUlteriori_datiPredefiniti.Where(v => v.id == predefinedValueID).FirstOrDefault();
            if (predefinedValue == null) {
                AppendStateDescription(Due_LogLevels.Warn, updateRecord, @"Predefined value not found with ID=" + definitionID + @". Upgrade will be skipped");
                // A missing row still marks the record processed, so it is not left pending.
                MarkAsProcessed(updateRecord, dm);
                return;

            }
            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Predefined value '" + predefinedValue.ValoreText + @"' found with ID=" + definitionID); if (EnableSafeAuthentication) {
                EnsureAuthentication();
            }

            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Deleting predefined value  '" + predefinedValue.ValoreText + @" by defintionID=" +
                definitionID);
            // The service identifies the value by both the definition ID and the value ID, each
            // sent as a string. If the call throws, the MarkAsProcessed below is skipped and the
            // record stays unmarked.
            WebBonesProductsProxy.Service.DeleteExtendedInfoPredefinedValue(definitionID.ToString(), predefinedValueID.ToString());
            AppendStateDescription(Due_LogLevels.None, updateRecord, @"predefined value  '" + predefinedValue.ValoreText + @"' deleted by defintionID=" + definitionID);
            MarkAsProcessed(updateRecord, dm);
        }


        /// <summary>
        /// Follows the same lookup-then-authenticate order as the delete path. It then sends the
        /// value's text once per web culture and marks the record only after every culture has been
        /// sent.
        /// </summary>
        private void UpdatePredefinedValue(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            int definitionID = GetDefinitionID(updateRecord, dm);
            int predefinedValueID = GetPredefinedValueID(updateRecord, dm);

            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Searching extended info predefined value by ID=" + definitionID);
            var predefinedValue =
                dm.tabDatiUlteriori_datiPredefiniti.Where(v => v.id == predefinedValueID).FirstOrDefault();
            if (predefinedValue == null) {
                AppendStateDescription(Due_LogLevels.Warn, updateRecord, @"Predefined value not found with ID=" + definitionID + @". Upgrade will be skipped");
                MarkAsProcessed(updateRecord, dm);
                return;

            }
            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Predefined value '" + predefinedValue.ValoreText + @"' found with ID=" + definitionID);

            if (EnableSafeAuthentication) {
                EnsureAuthentication();
            }

            var langPdvValue = GetExtendedInfoDefinitionName(predefinedValue);

            List<string> supportedCultures = CatalogManager.GetSupportedCulturesOnWeb();
            foreach (var culture in supportedCultures) {
                // The value's text for each culture falls back to the default culture's entry,
                // then to the first stored key's, whenever the previous lookup yields null.
                var langName = langPdvValue[culture]
                               ?? langPdvValue[MITEBEX_Utils.DEFAULT_CULTURE_NAME]
                               ?? langPdvValue[langPdvValue.Keys.FirstOrDefault()];
                AppendStateDescription(Due_LogLevels.None, updateRecord, @"Updating predefined value  '" + predefinedValue.ValoreText + @"' on culture " + culture + @" by defintionID=" +
                    definitionID);
                // Unlike the definition updates, no ordering or focus flag is sent; only the text
                // and the culture travel with the two IDs.
                WebBonesProductsProxy.Service.UpdateExtendedInfoPredefinedValue(definitionID.ToString(), predefinedValueID.ToString(), langName, culture);
                AppendStateDescription(Due_LogLevels.None, updateRecord, @"Predefined value  '" + predefinedValue.ValoreText + @"' updated on culture " + culture + @" by defintionID=" +
                    definitionID);
            }
            // Reached only when every culture call has returned. An exception in the loop leaves
            // the record unmarked even though some cultures were already updated.
            MarkAsProcessed(updateRecord, dm);
        }

		/// <summary>
		/// Codice2 holds the predefined value ID, with -1 passed as the converter's default. The dm
		/// parameter is unused.
		/// </summary>
		private static int GetPredefinedValueID(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm)
		{
			return Due_MathUtils.ToInt32NotNullable(updateRecord.Codice2, -1);
		}

		private static int GetDefinitionID(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            int definitionID = Due_MathUtils.ToInt32NotNullable(updateRecord.Codice1, -1);
            return definitionID; 
        }

	    /// <summary>
	    /// Despite its name, returns the localized strings of a predefined value, built from its
	    /// DescriptionID and ValoreText. It is internal rather than private, so other code in the
	    /// assembly can call it.
	    /// </summary>
	    internal MITEBEX_LocalizedStrings GetExtendedInfoDefinitionName(tabDatiUlteriori_datiPredefiniti r) {
			return I18NManager.GetLocalizedStrings(r.DescriptionID, false, r.ValoreText);
		}
    }
}
