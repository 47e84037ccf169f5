using System;
using System.Collections.Generic;
using System.Linq;

using FenreTix.Classes.Globalization;
using FenreTix.Classes.Utils;

using Due.Data;
using Due.Utils;

namespace Due.Globalization
{
    /// <summary>
    /// Gestisce l'internazionalizzazione
    /// </summary>
    public class Due_I18NManager : Due_EntitiesBaseProvider<Due_EntitiesDM>
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_I18NManager));

        /// <summary>
        /// Restituisce il valore della prorietà nel culture data
        /// </summary>
        /// <param name="dataId"></param>
        /// <param name="cultureName"></param>
        /// <returns></returns>
        public string GetString(int dataId, string cultureName)
        {
            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                // Returns null when no row exists for that data id and culture.
                return dm.I18NData.Where(d => d.DataID == dataId && d.CultureName == cultureName).Select(d => d.Description).FirstOrDefault();
            }
        }

        /// <summary>
        /// Restituisce la lista dei valori localizzati per tutti i culture della property scelta
        /// </summary>
        /// <param name="dataId"></param>
        /// <returns></returns>
        public List<I18NData> GetStrings(int dataId)
        {
            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                // ToList runs the query before the data model is disposed at the end of the using
                // block.
                return dm.I18NData.Where(d => d.DataID == dataId).ToList();
            }
        }

        /// <summary>
        /// Restituisce tutti i valori della campo richiesto da localizzare, le culture del sistema e il valore di default
        /// </summary>
        /// <param name="dataId"></param>
        /// <param name="defaultCultureName">Culture di default</param>
        /// <param name="throwOnError"></param>
        /// <param name="defaultCultureValues"></param>
        /// <returns></returns>
        public MITEBEX_LocalizedStrings GetLocalizedStrings(int? dataId, string defaultCultureName, bool throwOnError, params string[] defaultCultureValues)
        {
            var localizedStrings = new MITEBEX_LocalizedStrings();
            try
            {
                string defaultValue = defaultCultureValues.GetFirstNotEmptyAndNotNullString();
                // If every default value is null or empty, no entry is added for the default
                // culture and DefaultValue is left unset.
                if (defaultValue.HasContent())
                {
                    localizedStrings[defaultCultureName] = defaultValue;
                    localizedStrings.DefaultValue = defaultValue;
                }

                // With a null data id, the result holds only the default value, if there is one.
                if (dataId != null)
                {
                    // Stored values are written after the default, so a non-blank stored value for
                    // the default culture replaces the default there. DefaultValue keeps the
                    // parameter value.
                    var values = GetStrings(dataId.Value); // Tutti i valori delle culture
                    if (values != null && values.Count > 0)
                    {
                        // Blank or unreadable descriptions are dropped here, so they never
                        // overwrite the default value with an empty string.
                        I18NData[] notEmptyValues = values.Where(d => d != null && d.Description.HasReadableContent()).ToArray(); // Filtro quelli significativi
                        if (notEmptyValues != null && notEmptyValues.Length > 0)
                        {
                            // Aggiungo i valori disponibili
                            foreach (var value in notEmptyValues)
                            {
                                if (value != null) localizedStrings[value.CultureName] = value.Description;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("GetLocalizedStrings", ex);
                // When throwOnError is false, the caller gets whatever entries were filled before
                // the failure, possibly none.
                if (throwOnError) throw ex;
            }
            return localizedStrings;
        }

        /// <summary>
        /// Restituisce tutti i valori della campo richiesto da localizzare, le culture del sistema e il valore di default
        /// </summary>
        /// <param name="dataId"></param>
        /// <param name="throwOnError"></param>
        /// <param name="defaultCultureValues"></param>
        /// <returns></returns>
        public MITEBEX_LocalizedStrings GetLocalizedStrings(int? dataId, bool throwOnError, params string[] defaultCultureValues)
        {
            // Same as the overload above, with MITEBEX_Utils.DEFAULT_CULTURE_NAME as the default
            // culture.
            return GetLocalizedStrings(dataId, MITEBEX_Utils.DEFAULT_CULTURE_NAME, throwOnError, defaultCultureValues);
        }
    }
}
