using System;
using Due.Events;
using Due.Utils;
using System.Data.Objects;
using Due.Data;

namespace Due.SyncTool
{
    /// <summary>
    /// Rappresenta i dati di un evento di errore record durante l'importazione
    /// </summary>
    public sealed class Due_SyncToolImportRecordFailedEventArgs : EventArgs
    {
        /// <summary>
        /// Restituisce il risultato di operazione
        /// </summary>
        public Due_SyncToolImportResult Result { get; private set; }



        /// <summary>
        /// The data context of the failing import, handed to handlers together with the result.
        /// Both are set only in the constructor.
        /// </summary>
        public Due_EntitiesDM Context { get; private set; }

        /// <summary>
        /// Inizializza una nuova istanza di questa classe
        /// </summary>
        /// <param name="result">Risultato</param>
        /// <param name="context">Il contesto dati</param>
        public Due_SyncToolImportRecordFailedEventArgs(Due_SyncToolImportResult result, Due_EntitiesDM context)
        {
            Result = result;
            Context = context;
        }
    }
}
