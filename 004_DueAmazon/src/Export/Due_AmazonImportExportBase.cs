using System;
using Due.Catalog;
using Due.Data;
using Due.Sys;
using Due.WebBones;
using FenreTix.Classes.GenericInterfaces;
using log4net;
using System.Linq;
using Due.Globalization;
using Due.Utils;

namespace Due.Amazon.Export
{
    /// <summary>
    /// Base for the marketplace sync jobs: exposes the shared managers and records each step of an
    /// export queue record as a timed status log before saving it to the queue table.
    /// </summary>
    public abstract class Due_AmazonImportExportBase : Due_EntitiesBaseProvider<Due_EntitiesDM>,Due_IEnsureAuthentication,MITEBEX_IEnable
    {
        #region Properties
        
        /// <summary>
        /// Static, so the first manager fetched from the pool is shared by every instance of every
        /// derived job for the life of the process.
        /// </summary>
        private static Due_I18NManager _lazyI18NManager = null;
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_AmazonImportExportBase));

        private static Due_ConnectionManager _lazyConnectionManager = null;
        
        private Due_AmazonSyncManager _lazyAmazonSyncManager = null;
        private Due_WebBonesSyncManager _lazyWebBonesSyncManager = null;
        /// <summary>
        /// Static and shared across instances, unlike the sync managers below, which are cached per
        /// instance.
        /// </summary>
        private static Due_UXManager _lazyUXManager = null;

        /// <summary>
        /// Starts at construction time, so the first timed line measures from when this instance
        /// was created; it is instance state, so concurrent jobs on one instance would mix their
        /// timings.
        /// </summary>
        private DateTime _lastStateDescriptionChange = DateTime.Now;

        /// <summary>
        /// Provides access to the WebBones integration functions
        /// </summary>
        /// <value>
        /// The web bones sync manager.
        /// </value>
        public Due_WebBonesSyncManager WebBonesSyncManager
        {
            get
            {
                if (_lazyWebBonesSyncManager == null)
                {
                    _lazyWebBonesSyncManager = Due.Sys.Due_ManagersPool.GetManager<Due_WebBonesSyncManager>();
                }

                return _lazyWebBonesSyncManager;
            }
        }
        /// <summary>
        /// Gets the UX manager. Manages user experience
        /// </summary>
        /// <value>
        /// The UX manager.
        /// </value>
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


        /// <summary>
        /// Gets the I18N manager.
        /// </summary>
        /// <value>
        /// The I18N manager.
        /// </value>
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
        /// Gets the time from last state description change.
        /// </summary>
        /// <value>
        /// The time from last state description change.
        /// </value>
        private TimeSpan TimeFromLastStateDescriptionChange
        {
            get
            {
                return DateTime.Now - _lastStateDescriptionChange;
            }
        }

        public Due_CatalogManager CatalogManager
        {
            get
            {
                // Not cached: each access goes back to the managers pool.
                return Due_ManagersPool.GetManager<Due_CatalogManager>();
            }
        }
        
        /// <summary>
        /// Gets the amazon sync manager.
        /// </summary>
        /// <value>
        /// The amazon sync manager.
        /// </value>
        public Due_AmazonSyncManager AmazonSyncManager
        {
            get
            {
                if (_lazyAmazonSyncManager == null)
                {
                    _lazyAmazonSyncManager = Due_ManagersPool.GetManager<Due_AmazonSyncManager>();
                }

                return _lazyAmazonSyncManager;
            }
        }

        #endregion
        #region Authentication services

        /// <summary>
        /// Performs authentication
        /// </summary>
        public void EnsureAuthentication()
        {
        }
        #endregion
        #region Common update handling functions

        /// <summary>
        /// Appends the state description adding timing information.
        /// </summary>
        /// <param name="logLevel">The log level.</param>
        /// <param name="updateRecord">The update record.</param>
        /// <param name="stringToAppend">The string to append.</param>
        protected void AppendStateDescription(Due_LogLevels logLevel,Due.Data.GetAmazonExportQueue_Result updateRecord, string stringToAppend)
        {
            // Nothing is appended unless the class logger is enabled for the given level, so with
            // logging above WARN no status text (not even "OK" or the failure message) is ever
            // added to the record.
            if (Due_LogUtils.CanLog(_log, logLevel) == false)
            {
                return;
            }

            string stateDescriptionToSet = "";
            // Reads the UX manager from the pool directly rather than through the cached UXManager
            // property.
            if(Due_ManagersPool.GetManager<Due_UXManager>().UserExperienceMode == Due_UXMode.HIGHLIGHT_PERFORMANCE_ISSUES)
            {
                // With HIGHLIGHT_PERFORMANCE_ISSUES each line is prefixed by the time elapsed
                // since the previous description change, e.g. "00:00:02.5000000: OK" when 2.5
                // seconds passed between two steps.
                stateDescriptionToSet = updateRecord.StateDescription + TimeFromLastStateDescriptionChange + ": " + stringToAppend + Environment.NewLine;
            }
            else
            {
                stateDescriptionToSet = updateRecord.StateDescription + stringToAppend + Environment.NewLine;
            }


            this.SetStateDescription(updateRecord, stateDescriptionToSet);
        }

        /// <summary>
        /// Sets the state description for the parameter.
        /// </summary>
        /// <param name="updateRecord">The update record.</param>
        /// <param name="stringToSet">The string to set.</param>
        protected void SetStateDescription(Due.Data.GetAmazonExportQueue_Result updateRecord, string stringToSet)
        {
            updateRecord.StateDescription = stringToSet;
            // Resetting the timestamp here makes each timed line report only the gap since the
            // last change, not the total time since the record was picked up.
            _lastStateDescriptionChange = DateTime.Now;
        }

        /// <summary>
        /// Marks the specified update record as failed. Updates the correct row in the database. Uses the provided datamodel.
        /// </summary>
        /// <param name="updateRecord">The update record.</param>
        /// <param name="exc">The exception. If provided the actual error message will be added to the error message</param>
        /// <param name="dm">The dm. Supports only datamodels directly</param>
        /// <exception cref="System.ArgumentNullException">Is thrown if null update record is passed</exception>
        /// <exception cref="System.InvalidOperationException">Cannot mark as failed using a null datamodel</exception>
        protected void MarkAsFailed(Due.Data.GetAmazonExportQueue_Result updateRecord,Exception exc,Due_EntitiesDM dm)
        {
            if (updateRecord == null)
            {
                throw new ArgumentNullException("Cannot mark a null update record as FAILED ");
            }

            // Appended before the datamodel check, so the record's description changes even when
            // the call then throws for a null datamodel.
            AppendStateDescription(Due_LogLevels.WARN, updateRecord, string.Format("Record with ID={0} for item code {1} has NOT been correctly handled, and will be marked as FAILED", updateRecord.ID, updateRecord.ItemCode));

            if (dm == null)
            {
                throw new InvalidOperationException("Cannot mark as failed using a null datamodel");
            }
            // The row is looked up by ID in the supplied datamodel; a missing row is logged on the
            // record and then raised as InvalidOperationException.
            var queueRecordQuery = from c in dm.AmazonExportCommandsQueues
                                   where c.ID == updateRecord.ID
                                   select c;

            AmazonExportCommandsQueue queueRecord = queueRecordQuery.FirstOrDefault();
            // FirstOrDefault returns null when no row has this ID; if several matched, only the
            // first would be updated.
            if (queueRecord == null)
            {
                string error = string.Format("Cannot mark the record with ID={0} because it was not found", updateRecord.ID);
                AppendStateDescription(Due_LogLevels.ERROR, updateRecord, error);
                throw new InvalidOperationException(error);
            }

            //Copy fields
            Due_AmazonExportUtils.CopyTo(updateRecord, queueRecord);
            dm.SaveChanges();


            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("Record with ID={0} for item code {1} has been marked as FAILED", updateRecord.ID, updateRecord.ItemCode);
            }


            // The queue row has no state description column (CopyTo leaves it out), so this text,
            // like the lines before it, reaches only the in-memory record.
            AppendStateDescription(Due_LogLevels.WARN, updateRecord, exc == null ? "ERROR" : exc.Message);
        }

        /// <summary>
        /// Marks the specified update record as processed. Updates the correct row in the database. Uses the provided datamodel.
        /// </summary>
        /// <param name="updateRecord">The update record.</param>
        /// <param name="dm">The datamodel. Supports only datamodels.</param>
        /// <exception cref="System.ArgumentNullException">Is thrown if null update record is passed</exception>
        /// <exception cref="System.InvalidOperationException">Cannot mark as exported using a null datamodel</exception>
        protected void MarkAsExported(Due.Data.GetAmazonExportQueue_Result updateRecord,Due_EntitiesDM dm)
        {
            if(updateRecord == null)
            {
                throw new ArgumentNullException("Cannot mark a null update record as SUCCEEDED ");
            }

            // Logged at WARN so the status line survives the level filter in
            // AppendStateDescription at common log settings.
            AppendStateDescription(Due_LogLevels.WARN, updateRecord, string.Format("Record {0} has been correctly handled, and will be marked as processed", updateRecord.ID));

            if (dm == null)
            {
                throw new InvalidOperationException("Cannot mark as exported using a null datamodel");
            }
            var queueRecordQuery = from c in dm.AmazonExportCommandsQueues
                                   where c.ID == updateRecord.ID
                                   select c;

            AmazonExportCommandsQueue queueRecord = queueRecordQuery.FirstOrDefault();
            if(queueRecord == null)
            {
                string error = string.Format("Cannot mark the record as exported with ID={0} because it was not found", updateRecord.ID);
                AppendStateDescription(Due_LogLevels.ERROR, updateRecord, error);
                throw new InvalidOperationException(error);
            }

            //Copy fields
            Due_AmazonExportUtils.CopyTo(updateRecord, queueRecord);
            dm.SaveChanges();


            if(_log.IsDebugEnabled)
            {
                _log.DebugFormat("Record {0} has been correctly marked as processed",updateRecord.ID);
            }


            AppendStateDescription(Due_LogLevels.WARN, updateRecord,"OK");
        }

        /// <summary>
        /// Marks the specified update record as pending for resposne. Updates the correct row in the database. Uses the provided datamodel.
        /// </summary>
        /// <param name="updateRecord">The update record.</param>
        /// <param name="dm">The datamodel. Supports only datamodels.</param>
        /// <exception cref="System.ArgumentNullException">Is thrown if null update record is passed</exception>
        /// <exception cref="System.InvalidOperationException">Is thrown if the record is not found</exception>
        protected void MarkAsExporting(Due.Data.GetAmazonExportQueue_Result updateRecord,Due_EntitiesDM dm)
        {
            if(updateRecord == null)
            {
                throw new ArgumentNullException("Cannot mark a null update record as SUCCEEDED ");
            }

            // The record is saved as awaiting the marketplace's reply; the state fields themselves
            // are expected to be set on the record before this call, since only a copy of its
            // fields is saved.
            AppendStateDescription(Due_LogLevels.WARN, updateRecord, string.Format("Record {0} has been correctly handled. Waiting for Amazon response...", updateRecord.ID));

            // Unlike the other two mark methods, no null check guards the datamodel here, so a
            // null one fails on this query rather than with an explicit InvalidOperationException.
            var queueRecordQuery = from c in dm.AmazonExportCommandsQueues
                                   where c.ID == updateRecord.ID
                                   select c;

            AmazonExportCommandsQueue queueRecord = queueRecordQuery.FirstOrDefault();
            if (queueRecord == null)
            {
                string error = string.Format("Cannot mark the record as exported with ID={0} because it was not found", updateRecord.ID);
                AppendStateDescription(Due_LogLevels.ERROR, updateRecord, error);
                throw new InvalidOperationException(error);
            }

            //Copy fields
            Due_AmazonExportUtils.CopyTo(updateRecord, queueRecord);
            dm.SaveChanges();


            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("Record {0} has been correctly marked as processed", updateRecord.ID);
            }


            AppendStateDescription(Due_LogLevels.WARN, updateRecord, "OK");
        }
        #endregion

        /// <summary>
        /// Toggled by the hosting job runner through MITEBEX_IEnable; this class itself never reads it.
        /// </summary>
        public bool Enabled{get;set;}
    }
}
