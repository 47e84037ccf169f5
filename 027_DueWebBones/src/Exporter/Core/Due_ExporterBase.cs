/*
 * Shared base for exporters that push pending web updates. It exposes the web service proxies held
 * by the static Due_WebBonesExporterHandler, persists an authentication setting, and keeps a
 * running text log on each update record. AppendStateDescription builds on the record's current
 * text, and SetStateDescription resets a per-instance timestamp, so in verbose mode each new line
 * is prefixed with the time since the previous change. MarkAsFailed sets Processato to false on
 * the matching tabWeb_Aggiornamenti row through the caller's data model and saves. The two manager
 * lookups are cached in static fields that every instance of every subclass shares.
 */
using System;
using System.Linq;

using Due.Data;
using Due.Globalization;
using Due.Log;
using Due.Sys;
using Due.Utils;

namespace Due.WebBones.Exporter.Core
{
    public abstract class Due_ExporterBase : Due_EntitiesBaseProvider<Due_EntitiesDM>, Due_IEnsureAuthentication, FenreTix.Classes.GenericInterfaces.MITEBEX_IEnable
    {
        #region Statics
        /// <summary>
        /// AppendStateDescription checks this logger's level, so the level configured for this
        /// class also gates the state text written by subclasses that have their own loggers.
        /// </summary>
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_ExporterBase));

        /// <summary>
        /// Filled on first access to I18NManager and UXManager; being static, one pool lookup
        /// serves all instances afterwards.
        /// </summary>
        private static Due_I18NManager _lazyI18NManager;
        private static Due_UXManager _lazyUXManager;
        #endregion

        #region Fields
        /// <summary>
        /// Starts at construction, so the first verbose line shows the time since the object was
        /// created; each later line shows the time since the previous change.
        /// </summary>
        private DateTime _lastStateDescriptionChange = DateTime.Now;
        #endregion

        #region Constructors
        public Due_ExporterBase() : base()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Fetched from the pool on every access, unlike the two cached managers below.
        /// </summary>
        public Due.Catalog.Due_CatalogManager CatalogManager
        {
            get
            {
                return Due_ManagersPool.GetManager<Due.Catalog.Due_CatalogManager>();
            }
        }
        /// <summary>
        /// Missing setting reads as false. The setter returns early when the stored value already
        /// matches, so repeating a value neither rewrites the setting nor raises PropertyChanged.
        /// </summary>
        public bool EnableSafeAuthentication
        {
            get
            {
                return GetAbsoluteSetting<bool>("EnableSafeAuthentication", false);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("EnableSafeAuthentication", false) == value)
                {
                    return;
                }

                SetAbsoluteSetting<bool>("EnableSafeAuthentication", value);
                OnPropertyChanged("EnableSafeAuthentication");
            }
        }
        /// <summary>
        /// These proxies are null until Due_WebBonesExporterHandler.Initialize runs; every exporter
        /// sees the same instances.
        /// </summary>
        public FenreTix.Classes.Products.Web.MITEBEX_ProductsWSProxy WebBonesProductsProxy
        {
            get
            {
                return Due_WebBonesExporterHandler.WebBonesProductsProxy;
            }
        }
        public FenreTix.Classes.Sys.Web.MITEBEX_UsersWSProxy WebBonesUsersProxy
        {
            get
            {
                return Due_WebBonesExporterHandler.WebBonesUsersProxy;
            }
        }
        public FenreTix.Classes.Sys.Web.MITEBEX_SharedFilesWSProxy WebBonesSharedFilesProxy
        {
            get
            {
                return Due_WebBonesExporterHandler.WebBonesSharedFilesProxy;
            }
        }
        public FenreTix.Classes.RelationalContents.MITEBEX_ContentItemsWSProxy ContentItemsProxy
        {
            get
            {
                return Due_WebBonesExporterHandler.WebBonesContentItemsProxy;
            }
        }
        public Due_I18NManager I18NManager
        {
            get
            {
                if (_lazyI18NManager == null)
                {
                    _lazyI18NManager = Due_ManagersPool.GetManager<Due_I18NManager>();
                }
                return _lazyI18NManager;
            }
        }
        /// <summary>
        /// Checks only the products proxy here; the handler then throws if any of the five proxies
        /// is null. A false result from the handler becomes an exception, so callers never continue
        /// after a failed login.
        /// </summary>
        public void EnsureAuthentication()
        {
            if (WebBonesProductsProxy == null)
            {
                throw new InvalidOperationException("Cannot ensure authentication for a null proxy");
            }

            if (!Due_WebBonesExporterHandler.EnsureAuthentication())
            {
                throw new InvalidOperationException("Cannot ensure authentication");
            }
        }

        /// <summary>
        /// Measured with local DateTime.Now, so it is wall-clock time since the last
        /// SetStateDescription.
        /// </summary>
        private TimeSpan TimeFromLastStateDescriptionChange
        {
            get
            {
                return DateTime.Now - _lastStateDescriptionChange;
            }
        }

        public Due_UXManager UXManager
        {
            get
            {
                if (_lazyUXManager == null)
                {
                    _lazyUXManager = Due_ManagersPool.GetManager<Due_UXManager>();
                }

                return _lazyUXManager;
            }
        }
        #endregion

        #region Utils
        /// <summary>
        /// Returns without touching the record when the logger cannot log at logLevel, so the
        /// visible state text depends on log configuration. Example: in verbose mode with
        /// StateDescription "A\r\n" and 1.5 s elapsed, the result is "A\r\n00:00:01.5000000:
        /// text\r\n". A null StateDescription concatenates as empty.
        /// </summary>
        protected void AppendStateDescription(Due_LogLevels logLevel, GetPendingWebUpdatesView_Result updateRecord, string stringToAppend)
        {
            if (!_log.CanLog(logLevel))
            {
                return;
            }
            
            string stringToSet;
            if (UXManager.UserExperienceMode == Due_UXMode.Verbose)
            {
                stringToSet = updateRecord.StateDescription + TimeFromLastStateDescriptionChange + ": " + stringToAppend + Environment.NewLine;
            }
            else
            {
                stringToSet = updateRecord.StateDescription + stringToAppend + Environment.NewLine;
            }

            SetStateDescription(updateRecord, stringToSet);
        }
        /// <summary>
        /// Replaces the whole text rather than appending, and restarts the elapsed-time clock used
        /// by the verbose prefix.
        /// </summary>
        protected void SetStateDescription(GetPendingWebUpdatesView_Result updateRecord, string stringToSet)
        {
            updateRecord.StateDescription = stringToSet;
            _lastStateDescriptionChange = DateTime.Now;
        }
        /// <summary>
        /// The note comes before the lookup so the record shows the intent even if the row is
        /// missing. In that case a Fatal note is appended and InvalidOperationException is thrown
        /// before anything is saved. Otherwise the row is saved as unprocessed, and the text ends
        /// with the exception message, or "ERROR" when exc is null.
        /// </summary>
        protected void MarkAsFailed(GetPendingWebUpdatesView_Result updateRecord, Exception exc, Due_EntitiesDM dm)
        {
            if (updateRecord == null)
            {
                throw new ArgumentNullException("Cannot mark a null update record as FAILED ");
            }

            AppendStateDescription(Due_LogLevels.Info, updateRecord, string.Format("Record '{0}'/'{1}' ({2}) has NOT been correctly handled, and will be marked as FAILED", updateRecord.Codice1, updateRecord.Codice2, updateRecord.DescrizioneBreve));
            // Matches by id; FirstOrDefault yields the first row if several share the id and null
            // if none does.
            tabWeb_Aggiornamenti rowToMark = dm.tabWeb_Aggiornamenti.Where(c => c.id == updateRecord.id).FirstOrDefault();
            if (rowToMark == null)
            {
                string s = string.Format("Cannot mark the record with ID={0} because it was not found", updateRecord.id);
                AppendStateDescription(Due_LogLevels.Fatal, updateRecord, s);
                throw new InvalidOperationException(s);
            }

            rowToMark.Processato = false;
            // SaveChanges persists every pending change tracked by dm, not just this row.
            dm.SaveChanges();
            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("Record '{0}'/'{1}' ({2}) has been marked as FAILED", updateRecord.Codice1, updateRecord.Codice2, updateRecord.DescrizioneBreve);
            }

            AppendStateDescription(Due_LogLevels.Info, updateRecord, exc == null ? "ERROR" : exc.Message);
        }
        #endregion

        #region MITEBEX_IEnable
        /// <summary>
        /// Plain auto-property, false until set.
        /// </summary>
        public bool Enabled
        {
            get;
            set;
        }
        #endregion
    }
}
