/*
 * Pushes extended-info definition group changes from the local tabDatiUlteriori_Gruppi table to
 * the web products service, one pending update record at a time. Execute picks update or delete
 * from idTipoOperazione. Each private wrapper reads the group ID from Codice1 and calls a bool
 * overload, which looks up the local row, calls the service and reports whether it did so. The
 * record is marked processed inside that overload when the row is missing and markIfNotFound is
 * true, or by the wrapper when the overload returns true, so a run marks it at most once. A
 * service exception propagates before any marking and leaves the record unmarked.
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
    public class Due_ExtendedInfoDefinitionGroupHandler : Due_BaseExportHandler {
        private static ILog _log = LogManager.GetLogger(typeof (Due_ExtendedInfoDefinitionGroupHandler));
        private CultureInfo _defaultCulture = new CultureInfo(@"it-IT");

        public Due_ExtendedInfoDefinitionGroupHandler(Due_ContentsUploader owner)
            : base(owner) {
        }

        /// <summary>
        /// When EnableSafeAuthentication is set, authentication is ensured before dispatch, so both
        /// paths reach the service authenticated. Operation 1 sends the group and 2 removes it. Any
        /// other value throws, with the parsed group ID in the message.
        /// </summary>
        public override void Execute(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            if (EnableSafeAuthentication) {
                EnsureAuthentication();
            }

            switch (updateRecord.idTipoOperazione) {
                case 1:
                    UpdateDefinitionGroup(updateRecord, dm);
                    break;
                case 2:
                    DeleteDefinitionGroup(updateRecord, dm);
                    break;

                default:
                    throw new InvalidOperationException(@"Cannot update definition group " + GetDefinitionGroupID(updateRecord, dm) +
                                                        ", Unsupported operation type " + updateRecord.idTipoOperazione);
            }
        }

        private void DeleteDefinitionGroup(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            int definitionGroupID = GetDefinitionGroupID(updateRecord, dm);
            if (DeleteDefinitionGroup(updateRecord, definitionGroupID, true, dm)) {
                MarkAsProcessed(updateRecord, dm);
            }
        }

        /// <summary>
        /// The local row is read only to confirm that the group still exists and to name it in the
        /// state log; the remote delete uses just the ID. With markIfNotFound false, a missing row
        /// returns false without marking, which leaves the record for the caller to handle.
        /// </summary>
        private bool DeleteDefinitionGroup(GetPendingWebUpdatesView_Result updateRecord, int definitionGroupID, bool markIfNotFound, Due_EntitiesDM dm) {
            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Searching extended info definition by ID=" + definitionGroupID); 
            tabDatiUlteriori_Gruppi def = dm.tabDatiUlteriori_Gruppi.Where(v => v.id == definitionGroupID).FirstOrDefault();
            if (def == null) {
                AppendStateDescription(Due_LogLevels.None, updateRecord, @"Definition not found with ID=" + definitionGroupID + @". Upgrade will be skipped");
                if (markIfNotFound) {
                    MarkAsProcessed(updateRecord, dm);
                }
                return false;
            }
            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Definition '" + def.Descrizione + @"' found with ID=" + definitionGroupID);

            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Updating definition '" + def.Descrizione + @"' by ID=" + definitionGroupID); 
            WebBonesProductsProxy.Service.DeleteExtendedInfoDefinitionGroup(definitionGroupID.ToString());
            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Definition '" + def.Descrizione + @"' updated by ID=" + definitionGroupID); 
            return true;
        }

        public void UpdateDefinitionGroup(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            int definitionGroupID = GetDefinitionGroupID(updateRecord, dm);
            if (UpdateDefinitionGroup(updateRecord, definitionGroupID, true, dm)) {
                MarkAsProcessed(updateRecord, dm);
            }
        }

        /// <summary>
        /// Returns true after one service call per culture the web supports, and false only when
        /// the local row is missing.
        /// </summary>
        public bool UpdateDefinitionGroup(GetPendingWebUpdatesView_Result updateRecord, int definitionGroupID, bool markIfNotFound, Due_EntitiesDM dm) {
            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Searching extended info definition group by ID=" + definitionGroupID);
            var def = dm.tabDatiUlteriori_Gruppi.Where(v => v.id == definitionGroupID).FirstOrDefault();
            if (def == null) {
                AppendStateDescription(Due_LogLevels.Warn, updateRecord, @"Definition group not found with ID=" + definitionGroupID + @". Upgrade will be skipped");
                if (markIfNotFound) {
                    MarkAsProcessed(updateRecord, dm);
                }
                return false;
            }
            AppendStateDescription(Due_LogLevels.None, updateRecord, @"Definition group '" + def.Descrizione + @"' found with ID=" + definitionGroupID);

            var langGroupName = GetExtendedInfoDefinitionGroupName(def);

            List<string> supportedCultures = CatalogManager.GetSupportedCulturesOnWeb();
            foreach (var culture in supportedCultures) {
                // Each lookup that yields null falls through to the next: first the culture's own
                // string, then the default culture's, then the first stored key's. For example, if
                // a group has a string only under the default culture, every web culture receives
                // that one string.
                var langName = langGroupName[culture] ?? langGroupName[MITEBEX_Utils.DEFAULT_CULTURE_NAME] ?? langGroupName[langGroupName.Keys.FirstOrDefault()];
                AppendStateDescription(Due_LogLevels.None, updateRecord, @"Updating definition '" + def.Descrizione + @"' on culture " + culture + @" by ID=" + definitionGroupID);
                // Each culture is a separate call. If one throws, the cultures already sent stay
                // updated on the web and the record stays unmarked.
                WebBonesProductsProxy.Service.UpdateExtendedInfoDefinitionGroup(definitionGroupID.ToString(), langName, Due_MathUtils.ToInt32NotNullable(def.Ordine), culture, Due_MathUtils.ToBoolNotNullable(def.IsFocused));
                AppendStateDescription(Due_LogLevels.None, updateRecord, @"Definition '" + def.Descrizione + @"' updated on culture " + culture + @" by ID=" + definitionGroupID); 
            }
            return true;
        }

        /// <summary>
        /// The ID comes only from Codice1, and dm is not used. -1 is passed as the converter's
        /// default.
        /// </summary>
        private static int GetDefinitionGroupID(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            return Due_MathUtils.ToInt32NotNullable(updateRecord.Codice1, -1);
        }

        /// <summary>
        /// Localized names are looked up by the row's DescriptionID, with Descrizione also passed
        /// in. UpdateDefinitionGroup indexes the result by culture name.
        /// </summary>
        private MITEBEX_LocalizedStrings GetExtendedInfoDefinitionGroupName(tabDatiUlteriori_Gruppi r) {
            var groupLSN = I18NManager.GetLocalizedStrings(r.DescriptionID, false, r.Descrizione);
            return groupLSN;
        }


    }
}
