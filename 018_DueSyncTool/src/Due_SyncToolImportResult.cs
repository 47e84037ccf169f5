using System;
using Due.Utils;
using Due.Sys;
using Due.Data;

namespace Due.SyncTool
{
    /// <summary>
    /// Rappresenta un operazione di importazione
    /// </summary>
    public class Due_SyncToolImportResult : Due_OperationResult
    {
        /// <summary>
        /// Restituisce il numero di record importati
        /// </summary>
        public int ImportedRecords { get; set; }

        /// <summary>
        /// Restituisce una stringa che rappresenta questo oggetto
        /// </summary>
        public override string ToString()
        {
            // ImportedRecords is shown only on success; on failure the text carries Error instead,
            // so a partial count never appears.
            if (Success)
            {
                return string.Format("Importazione riuscita di {0} comandi", ImportedRecords);
            }
            else
            {
                return string.Format("Importazione fallita. {0}", Error);
            }
        }

        #region Fallimento di esecuzione di routine pre/post import: proprietà

        /// <summary>
        /// Restituisce o imposta il comando pendente fallimentare di importazione
        /// </summary>
        public SyncToolImportPendingCommand FailedCommand { get; set; }

        /// <summary>
        /// Restituisce la lista disponibile di errori fallimentari
        /// </summary>
        public SyncTool.ImportProblemSolving.Due_SyncToolImportProblemSolvingStrategy[] AvailableErrorsSolvingStrategyHandlers { get; set; }

        /// <summary>
        /// Restituisce o imposta la strategia di errore selezionata
        /// </summary>
        public SyncTool.ImportProblemSolving.Due_SyncToolImportProblemSolvingStrategy SelectedErrorSolvingStrategyHandler { get; set; }

        /// <summary>
        /// Restituisce o imposta il comando record corrente
        /// </summary>
        public Due_XmlRecordCommand RecordCommand { get; set; }

        /// <summary>
        /// Restituisce o imposta l'eccezione relativa al fallimento della strategia di risoluzione dell'errore
        /// </summary>
        public Exception SelectedErrorSolvingStrategyException { get; set; }

        /// <summary>
        /// Restituisce o imposta la lista dei comandi da importare
        /// </summary>
        public SyncToolImportPendingCommand[] PendingImportCommandsQueue { get; set; }

        #endregion

        /// <summary>
        /// Restituisce diagnistica relativa a questo oggetto
        /// </summary>
        public override Due_DiagnosysDescriptorsList GetDiagnostics()
        {
            // The Success entry is always added; the entries below appear only when their value is
            // set.
            var report = base.GetDiagnostics();
            report.Add(new Due_DiagnosysDescriptor(this, "Success", string.Empty, Success ? Due_DiagnosysResult.OK : Due_DiagnosysResult.Bad));

            // A failed command is reported as Bad even when Success is true.
            if (FailedCommand != null)
            {
                report.Add(new Due_DiagnosysDescriptor(this, "FailedCommand", string.Empty, Due_DiagnosysResult.Bad, FailedCommand.ToString()));
            }

            if (!Success)
            {
                // The current record is reported only on failure, and as a Warning rather than
                // Bad, since it gives the context of the error.
                if (RecordCommand != null)
                {
                    report.Add(new Due_DiagnosysDescriptor(this, "RecordCommand", string.Empty, Due_DiagnosysResult.Warning, RecordCommand.ToString()));
                }
            }

            if (SelectedErrorSolvingStrategyException != null)
            {
                // A failing error-solving strategy is reported with its extended description,
                // independent of Success.
                report.Add(new Due_DiagnosysDescriptor(this, "SelectedErrorSolvingStrategyException", string.Empty, Due_DiagnosysResult.Bad, SelectedErrorSolvingStrategyException.GetExtendedDescription()));
            }

            return report;
        }
    }
}
