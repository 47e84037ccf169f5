/*
 * Mirrors the group handler for individual extended-info definitions stored in
 * tabDatiUlteriori_DefinizioneDati, sending updates or deletions to the web products service.
 * Execute dispatches on idTipoOperazione to a wrapper that parses the definition ID from Codice1.
 * The wrapper then delegates to a public bool overload that performs the lookup and the service
 * calls. Marking is split in the same way: the overload marks a missing row when asked to, and the
 * wrapper marks only after a true result. This keeps any record from being marked twice.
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
    public class Due_ExtendedInfoDefinitionHandler : Due_BaseExportHandler {
        private static ILog _log = LogManager.GetLogger(typeof (Due_ExtendedInfoDefinitionHandler));
        private CultureInfo _defaultCulture = new CultureInfo(@"it-IT");

        public Due_ExtendedInfoDefinitionHandler(Due_ContentsUploader owner)
            : base(owner) {
        }

        /// <summary>
        /// Authentication runs before the switch, so even an unsupported operation type triggers it
        /// when EnableSafeAuthentication is on. Any value other than 1 or 2 throws
        /// InvalidOperationException.
        /// </summary>
        public override void Execute(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            if (EnableSafeAuthentication) {
                EnsureAuthentication();
            }

            switch (updateRecord.idTipoOperazione) {
                case 1:
                    UpdateDefinition(updateRecord, dm);
                    break;
                case 2:
                    DeleteDefinition(updateRecord, dm);
                    break;

                default:
                    throw new InvalidOperationException(@"Cannot update definition " + GetDefinitionID(updateRecord, dm) +
                                                        ", Unsupported operation type " + updateRecord.idTipoOperazione);
            }
        }

        private void DeleteDefinition(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            int definitionID = GetDefinitionID(updateRecord, dm);
            if (DeleteDefinition(updateRecord, definitionID, true, dm)) {
                MarkAsProcessed(updateRecord, dm);
            }
        }

        /// <summary>
        /// Public with a markIfNotFound flag. A caller can pass false to learn that the definition
        /// is absent while keeping the update record unmarked. The row itself only supplies
        /// DescrizioneCampo for log text.
        /// </summary>
        public bool DeleteDefinition(GetPendingWebUpdatesView_Result updateRecord, int definitionID, bool markIfNotFound, Due_EntitiesDM dm) {
            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Searching extended info definition by ID=" + definitionID); 
            tabDatiUlteriori_DefinizioneDati def = dm.tabDatiUlteriori_DefinizioneDati.Where(v => v.id == definitionID).FirstOrDefault();
            if (def == null) {
                AppendStateDescription(Due_LogLevels.None, updateRecord, @"Definition not found with ID=" + definitionID + @". Upgrade will be skipped");
                if (markIfNotFound) {
                    MarkAsProcessed(updateRecord, dm);
                }
                return false;
            }
            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Definition '" + def.DescrizioneCampo + @"' found with ID=" + definitionID);

            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Updating definition '" + def.DescrizioneCampo + @"' by ID=" + definitionID);
            // The remote delete is keyed by the ID as a string. If it throws, the wrapper never
            // sees true and the record is not marked.
            WebBonesProductsProxy.Service.DeleteExtendedInfoDefinition(definitionID.ToString());
            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Definition '" + def.DescrizioneCampo + @"' updated by ID=" + definitionID);

            return true;
        }

        public void UpdateDefinition(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            int definitionID = GetDefinitionID(updateRecord, dm);
            if (UpdateDefinition(updateRecord, definitionID, true, dm)) {
                MarkAsProcessed(updateRecord, dm);
            }
        }

        /// <summary>
        /// Builds the localized names once and then sends one update per web culture. The Ordine
        /// and IsFocused values pass through the not-nullable converters before every call.
        /// </summary>
        public bool UpdateDefinition(GetPendingWebUpdatesView_Result updateRecord, int defintionID, bool markIfNotFound, Due_EntitiesDM dm) {
            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Searching extended info definition by ID=" + defintionID);
            var def = dm.tabDatiUlteriori_DefinizioneDati.Where(v => v.id == defintionID).FirstOrDefault();
            if (def == null) {
                AppendStateDescription(Due_LogLevels.Warn, updateRecord, @"Definition not found with ID=" + defintionID + @". Upgrade will be skipped");
                if (markIfNotFound) {
                    MarkAsProcessed(updateRecord, dm);
                }
                return false;

            }
            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Definition '" + def.DescrizioneCampo + @"' found with ID=" + defintionID);

            var langName = GetExtendedInfoDefinitionName(def);

            List<string> supportedCultures = CatalogManager.GetSupportedCulturesOnWeb();
            foreach (var culture in supportedCultures) {
                // Fallback order: the exact culture, then the default culture, then the first key
                // present, each taken only when the previous lookup gave null. For a definition
                // that has a string only for the default culture, every supported culture gets
                // that string.
                var name = langName[culture] ?? langName[MITEBEX_Utils.DEFAULT_CULTURE_NAME] ?? langName[langName.Keys.FirstOrDefault()];
                AppendStateDescription(Due_LogLevels.None, updateRecord, @"Updating definition '" + def.DescrizioneCampo + @"' on culture " + culture + @" by ID=" + defintionID);
                // A failure partway through the loop leaves the earlier cultures updated remotely,
                // and the record unmarked because no true is returned.
                WebBonesProductsProxy.Service.UpdateExtendedInfoDefinition(defintionID.ToString(), name, Due_MathUtils.ToInt32NotNullable(def.Ordine), culture, Due_MathUtils.ToBoolNotNullable(def.IsFocused));
                AppendStateDescription(Due_LogLevels.None, updateRecord, @"Definition '" + def.DescrizioneCampo + @"' updated on culture " + culture + @" by ID=" + defintionID);
            }
            return true;
        }

        /// <summary>
        /// Reads Codice1 with -1 passed as the converter's default. The dm parameter plays no part.
        /// </summary>
        private static int GetDefinitionID(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            int definitionID = Due_MathUtils.ToInt32NotNullable(updateRecord.Codice1, -1);
            return definitionID; 
        }

        /// <summary>
        /// The result is keyed by culture name and comes from the row's DescriptionID, with
        /// DescrizioneCampo passed alongside.
        /// </summary>
        private MITEBEX_LocalizedStrings GetExtendedInfoDefinitionName(tabDatiUlteriori_DefinizioneDati r) {
            return I18NManager.GetLocalizedStrings(r.DescriptionID, false, r.DescrizioneCampo);
        }


    }
}
