using Due.Sys;
using Due.Utils;

namespace Due.SyncTool
{
    /// <summary>
    /// Risultato di query del count dei pacchetti da downloadare
    /// </summary>
    public class Due_SyncToolPendingPacketCountQueryResult : Due_OperationResult
    {
        /// <summary>
        /// Restituisce o imposta il conteggio dei pacchetti pendenti da scaricare
        /// </summary>
        public int? PendingPacketCount { get; set; }

        /// <summary>
        /// Restituisce diagnistica relativa a questo oggetto
        /// </summary>
        public override Due_DiagnosysDescriptorsList GetDiagnostics()
        {
            var diagnostics = base.GetDiagnostics();
            // Null means the count is unknown and is reported as Bad. A count of zero is a valid
            // result and is reported as OK.
            diagnostics.Add(new Due_DiagnosysDescriptor(this, "PendingPacketCount", string.Empty, PendingPacketCount.HasValue ? Due_DiagnosysResult.OK : Due_DiagnosysResult.Bad));
            return diagnostics;
        }
    }
}
