using Due.Utils;
using Due.Sys;
using Due_SyncToolWebServerWSClient.Due_SyncToolWS;

namespace Due.SyncTool
{
    /// <summary>
    /// Result of the download step. It holds the service response with the pending import commands.
    /// </summary>
    public class Due_SyncToolDownloadResult : Due.Utils.Due_OperationResult
    {
        /// <summary>
        /// Restituisce o imposta la risposta del service dei comandi pendenti di importazione
        /// </summary>
        public Due_GetEnqueuedSyncToolCommandsResponse EnqueuedSyncToolCommandsServiceResponse { get; set; }

        /// <summary>
        /// Restituisce diagnistica relativa a questo oggetto
        /// </summary>
        public override Due_DiagnosysDescriptorsList GetDiagnostics()
        {
            var report = base.GetDiagnostics();
            // A missing response is reported as Bad whatever Success says, so a successful call
            // with no response still shows up.
            report.Add(new Due_DiagnosysDescriptor(this, "EnqueuedSyncToolCommandsServiceResponse", string.Empty, EnqueuedSyncToolCommandsServiceResponse != null ? Due_DiagnosysResult.OK : Due_DiagnosysResult.Bad));
            return report;
        }

    }
}
