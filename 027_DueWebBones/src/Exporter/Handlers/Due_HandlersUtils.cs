using System.Collections.Generic;
using FenreTix.Classes.IO;
using log4net;
using Due.Data;
using Due.Utils;

namespace Due.WebBones.Exporter.Handlers
{
    /// <summary>
    /// Classe rappresentante le utilities utilizzate da uno o più handler di esportazione
    /// </summary>
    public static class Due_HandlersUtils
    {
        /// <summary>
        /// Restituisce il codice di una sottocategoria partendo da un record della vista di esportazione
        /// </summary>
        /// <param name="updateRecord">Record del quale va restituito il codice custom dele sottocategoria</param>
        /// <param name="dm">Data model da utilizzare</param>
        /// <returns>Codice personalizzato della sottocategoria</returns>
        public static string GetCustomSubCategoryCode(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm)
        {
            // Codice1 holds the parent category code and Codice2 the child code. The data model
            // parameter is not used here.
            var parentCategoryCode = updateRecord.Codice1;
            var childCategoryCode = updateRecord.Codice2;
            return GetCustomSubCategoryCode(parentCategoryCode, childCategoryCode);
        }

        /// <summary>
        /// Restituisce il codice di una sottocategoria partendo dai codici della categoria padre e della sottocategoria
        /// </summary>
        /// <returns>Codice personalizzato della sottocategoria</returns>
        public static string GetCustomSubCategoryCode(string customParentCategoryCode, string customChildCategoryCode)
        {
            // Format is parent + "_" + child, so "A1" and "B2" give "A1_B2". A null part becomes
            // an empty string, so a null parent and "B2" give "_B2".
            return customParentCategoryCode + "_" + customChildCategoryCode;
        }

        #region Files utilities
        /// <summary>
        /// Logger
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_HandlersUtils));

        /// <summary>
        /// Aggiunge, se risulta possibile, un file descriptor per il file all'indirizzo indicato
        /// </summary>
        /// <param name="list">Lista di file descriptor</param>
        /// <param name="filePath">Indirizzo del file</param>
        public static void AddNewFileDescriptor(List<MITEBEX_FileDescriptor> list, string filePath)
        {
            // Paths without content are skipped silently, and nothing is added for them.
            if (!filePath.HasContent())
            {
                return;
            }
            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("Generating new file descriptor for file on path '{0}'...", filePath);
            }
            // A null descriptor means the file could not be described. The path is logged at debug
            // level and skipped, so callers get a list that may be shorter than the set of paths
            // they passed.
            var fileDescriptor = MITEBEX_FileDescriptor.GetNewFileDescriptor(filePath);
            if (fileDescriptor == null)
            {
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("Cannot add new file descriptor for file on path '{0}'...", filePath);
                }
                return;
            }
            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("Generated new file descriptor for '{0}': '{1}'", filePath, fileDescriptor);
            }
            list.Add(fileDescriptor);
            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("Added new file descriptor '{0}' to list", fileDescriptor);
            }
        }
        #endregion
    }
}
