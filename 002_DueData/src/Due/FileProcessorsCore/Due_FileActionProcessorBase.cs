/*
 * Base for processors that build a running text log on each file work item. A derived class
 * supplies the two persistence hooks. MarkAsProcessed and MarkAsFailed wrap those hooks with notes
 * appended before and after, so a record's StateDescription shows how far handling got. One
 * timestamp per processor instance tracks the last description change, and debug mode prints the
 * time elapsed since then.
 */
using Due.Catalog;
using Due.Globalization;
using Due.Sys;
using Due.Utils;
using FenreTix.Classes.GenericInterfaces;
using System;
using log4net;
using System.Collections.Concurrent;
using Due.WebBones.FileProcessorsCore;

namespace Due.FileProcessorsCore
{
    #region class Due_FileActionProcessorBase

    public abstract class Due_FileActionProcessorBase : Due_UnifiedViewModelBaseManager, MITEBEX_IEnable
    {
        private static ILog _log = LogManager.GetLogger(typeof(Due_FileActionProcessorBase));

        protected abstract void ExecuteMarkAsProcessed(Due_FileActionWorkItem updateRecord);
        protected abstract void ExecuteMarkAsFailed(Due_FileActionWorkItem updateRecord, Exception exc);

        ///Catalog Manager and entities shortcuts
        public Due_CatalogManager CatalogManager { get { return Due_ManagersPool.GetManager<Due_CatalogManager>(); } }

        /// <summary>
        /// Static, so the first lookup from any instance is cached and reused by every processor.
        /// </summary>
        private static Due_I18NManager _lazyI18NManager;
        public Due_I18NManager I18NManager { get { if (_lazyI18NManager == null) { _lazyI18NManager = Due_ManagersPool.GetManager<Due_I18NManager>(); } return _lazyI18NManager; } }


        private static Due_UXManager _lazyUXManager;
        public Due_UXManager UXManager { get { if (_lazyUXManager == null) { _lazyUXManager = Due_ManagersPool.GetManager<Due_UXManager>(); } return _lazyUXManager; } }


        /// <summary>
        /// Kept per processor instance, not per record, so the elapsed time spans changes to
        /// different records.
        /// </summary>
        private DateTime _lastStateDescriptionChange = DateTime.Now;
        private TimeSpan TimeFromLastStateDescriptionChange
        {
            get
            {
                return (DateTime.Now - this._lastStateDescriptionChange);
            }
        }

        //Methos

        public void AppendStateDescription(Due_LogLevels logLevel, Due_FileActionWorkItem updateRecord, string stringToAppend)
        {

            // When CanLog rejects the level, the description is left unchanged and the timer is
            // not reset.
            if (!Due_LogUtils.CanLog(_log, logLevel)) { return; }

            string tempString;
            if (UXManager.UserExperienceMode == Due_UXMode.Debug)
            {
                // In debug mode each line gets a prefix showing the time since the last change.
                // For example, a change made 2.5 seconds earlier gives "00:00:02.5000000: text". A
                // null StateDescription is concatenated as an empty string.
                tempString = updateRecord.StateDescription + TimeFromLastStateDescriptionChange.ToString() + @": " + stringToAppend + System.Environment.NewLine;
            }
            else
            {
                tempString = updateRecord.StateDescription + stringToAppend + System.Environment.NewLine;
            }
            SetStateDescription(updateRecord, tempString);
        }

        /// <summary>
        /// Every description change goes through here, so the elapsed-time reference restarts with
        /// each append.
        /// </summary>
        protected void SetStateDescription(Due_FileActionWorkItem updateRecord, string stringToSet)
        {
            updateRecord.StateDescription = stringToSet;

            this._lastStateDescriptionChange = DateTime.Now;
        }

        protected void MarkAsProcessed(Due_FileActionWorkItem updateRecord)
        {
            if (updateRecord == null) { throw new ArgumentNullException(@"Cannot mark a null update record as processed"); }

            AppendStateDescription(Due_LogLevels.Info, updateRecord, string.Format(@"Record '{0}') has been correctly handled, and will be marked as processed", updateRecord));

            // If the derived hook throws, the trailing "OK" is never appended, and the description
            // ends at the notice above.
            ExecuteMarkAsProcessed(updateRecord);
            if (_log.IsDebugEnabled) { _log.DebugFormat("Record '{0}') has been correctly marked as processed", updateRecord); }

            AppendStateDescription(Due_LogLevels.Info, updateRecord, "OK");


        }

        protected void MarkAsFailed(Due_FileActionWorkItem updateRecord, Exception exc)
        {
            if (updateRecord == null) { throw new ArgumentNullException(@"Cannot mark a null update record as FAILED "); }

            // The pre-hook notice is written before ExecuteMarkAsFailed runs, so it stays in the
            // description even if the hook throws.
            AppendStateDescription(Due_LogLevels.Info, updateRecord, string.Format(@"Record '{0}') has NOT been correctly handled, and will be marked as FAILED", updateRecord));

            ExecuteMarkAsFailed(updateRecord, exc);

            if (_log.IsDebugEnabled) { _log.DebugFormat("Record '{0}') has been marked as FAILED", updateRecord); }

            // A null exception still leaves a closing line, the literal "ERROR", in the
            // description.
            AppendStateDescription(Due_LogLevels.Info, updateRecord, exc != null ? exc.Message : @"ERROR");

        }

        #region Interface impl

        /// <summary>
        /// Set from outside. Nothing in this class reads it.
        /// </summary>
        public bool Enabled { get; set; }

        #endregion
    }

    #endregion end class Due_FileActionProcessorBase

} // end of namespace Due.FileProcessorsCore
