using Due.Sys;
using Due.Utils;

namespace Due.SyncTool
{
    /// <summary>
    /// Rappresenta un risultato di inizializzazione
    /// </summary>
    public class Due_SyncToolInitializationResult : Due_OperationResult
    {
        /// <summary>
        /// Inizializza una nuova istanza di questa classe
        /// </summary>
        public Due_SyncToolInitializationResult()
        {
            // By default no report is sent when initialisation fails; callers must opt in.
            SendReportOnError = false;
        }

        /// <summary>
        /// Restituisce o imposta o meno la rispedizione del report in caso di errore
        /// </summary>
        public bool SendReportOnError { get; set; }
    }
}
