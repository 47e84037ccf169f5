using System;
using System.Collections.Generic;
using Due.Sys;
using Due.Utils;

namespace Due.SyncTool
{
    /// <summary>
    /// Classe di risultato comandi comandi, utilizzata per impacchettare i risultati delle operazioni
    /// </summary>
    public class Due_SyncToolSyncResult : Due_OperationResult
    {

        #region sottoperazioni

        /// <summary>
        /// Restituisce o imposta il risultato di inizializzazione
        /// </summary>
        public Due_SyncToolInitializationResult InitializationResult { get; internal set; }

        /// <summary>
        /// Restituisce o imposta il risultato di download
        /// </summary>
        public Due_SyncToolDownloadResult DownloadResult { get; internal set; }


        /// <summary>
        /// Restituisce o imposta il risultato di import
        /// </summary>
        public Due_SyncToolImportResult ImportResult { get; internal set; }

        /// <summary>
        /// Restituisce o imposta il risultato di upload
        /// </summary>
        public Due_SyncToolUploadResult UploadResult { get; internal set; }

        #endregion

        /// <summary>
        /// Restituisce la proprietà di success
        /// </summary>
        public override bool Success
        {
            get
            {
                // Computed value: true only when there is no Error and all four step results are
                // present and successful. For example, a missing UploadResult gives false.
                return Error == null && 
                    (InitializationResult != null && InitializationResult.Success) && 
                    (DownloadResult != null && DownloadResult.Success) && 
                    (ImportResult != null && ImportResult.Success) && 
                    (UploadResult != null && UploadResult.Success);
            }
            set
            {
                // Success cannot be assigned; any assignment throws.
                throw new InvalidOperationException("Cannot set Success");
            }
        }

        /// <summary>
        /// Restituisce un report diagnostico di questo oggetto
        /// </summary>
        public Due_DiagnosysDescriptorsList GetDiagnostics()
        {
            var report = base.GetDiagnostics();
            // The overall Success entry comes first; the step reports follow in pipeline order,
            // and steps that are null are skipped.
            report.Add(new Due_DiagnosysDescriptor(this, "Success", Success ? "La sincronizzazione è stata eseguita con successo" : "La sincronizzazione è fallita", Success ? Due_DiagnosysResult.OK : Due_DiagnosysResult.Bad));

            if (InitializationResult!=null)
            {
                report.AddRange(InitializationResult.GetDiagnostics());
            }

            if (DownloadResult!=null)
            {
                report.AddRange(DownloadResult.GetDiagnostics());
            }

            if (ImportResult!=null)
            {
                report.AddRange(ImportResult.GetDiagnostics());
            }

            if (UploadResult != null)
            {
                report.AddRange(UploadResult.GetDiagnostics());
            }

            return report;
        }
    }
}
