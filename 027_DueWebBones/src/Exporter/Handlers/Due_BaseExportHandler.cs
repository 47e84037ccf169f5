/*
 * Base for handlers that each apply one kind of pending web update. Subclasses implement Execute
 * for a record and a data model, and call MarkAsProcessed once the work succeeds. Every handler is
 * bound at construction to a non-null Due_ContentsUploader owner. MarkAsProcessed mirrors the
 * inherited MarkAsFailed, but sets Processato to true and ends the record's text with "OK".
 */
using System;
using System.Linq;

using Due.Data;
using Due.Globalization;
using Due.Log;
using Due.Utils;
using Due.Sys;
using Due.WebBones.Exporter.Core;

namespace Due.WebBones.Exporter.Handlers
{
    public abstract class Due_BaseExportHandler : Due_ExporterBase
    {
        #region Statics
        /// <summary>
        /// Used only for the debug line in MarkAsProcessed; the state text still goes through the
        /// inherited logger's level check.
        /// </summary>
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_BaseExportHandler));
        #endregion

        #region Properties
        public Due_ContentsUploader Owner
        {
            get;
            private set;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// A null owner throws ArgumentNullException, so Owner is never null after construction.
        /// </summary>
        public Due_BaseExportHandler(Due_ContentsUploader owner) : base()
        {
            if (owner == null)
            {
                throw new ArgumentNullException("owner", "Cannot allocate without a valid owner");
            }

            Owner = owner;
        }
        #endregion

        #region Interface
        public abstract void Execute(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm);
        #endregion

        #region Utils
        /// <summary>
        /// A missing tabWeb_Aggiornamenti row appends a Fatal note and throws
        /// InvalidOperationException before saving. Otherwise the save also persists any other
        /// pending changes in dm.
        /// </summary>
        protected void MarkAsProcessed(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm)
        {

            if (updateRecord == null)
            {
                throw new ArgumentNullException("Cannot mark a null update record as processed");
            }

            if(dm == null)
            {
                throw new ArgumentNullException("Cannot mark a record as processed using a null datamodel");
            }

            AppendStateDescription(Due_LogLevels.Info, updateRecord, string.Format("Record '{0}'/'{1}' ({2}) has been correctly handled, and will be marked as processed", updateRecord.Codice1, updateRecord.Codice2, updateRecord.DescrizioneBreve));
            tabWeb_Aggiornamenti rowToMark = dm.tabWeb_Aggiornamenti.Where(c => c.id == updateRecord.id).FirstOrDefault();
            if (rowToMark == null)
            {
                string s = string.Format("Cannot mark the record with ID={0} because it was not found", updateRecord.id);
                AppendStateDescription(Due_LogLevels.Fatal, updateRecord, s);
                throw new InvalidOperationException(s);
            }

            rowToMark.Processato = true;
            dm.SaveChanges();
            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("Record '{0}'/'{1}' ({2}) has been correctly marked as processed", updateRecord.Codice1, updateRecord.Codice2, updateRecord.DescrizioneBreve);
            }

            AppendStateDescription(Due_LogLevels.Info, updateRecord, "OK");
        }

        /// <summary>
        /// Returns null when the URI has no content; otherwise it prepends the prefix and turns
        /// spaces into '+'. Example: "/p/" with "red shoes" gives "/p/red+shoes". A null prefix
        /// concatenates as empty.
        /// </summary>
        public static string GetWebPubblicationRelativeUri(string prefix, string webPubblicationUri)
        {
            if(!Due_StringUtils.HasContent(webPubblicationUri))
            {
                return null;
            }

            return prefix + webPubblicationUri.Replace(' ', '+');
        }
        #endregion
    }
}
