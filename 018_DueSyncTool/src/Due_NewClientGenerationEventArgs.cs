using System;
using Due.Events;
using Due_SyncToolWebServerWSClient.Due_SyncToolWS;
using Due.Utils;

namespace Due.SyncTool
{
    /// <summary>
    /// Rappresenta i dati di un evento di creazione asincrono di un nuovo client
    /// </summary>
    public class Due_NewClientGenerationEventArgs : Due_AsyncCompletedEventArgs<Due_SyncToolNewClientDescriptor>

    {
        /// <summary>
        /// Inizializza una nuova istanza di questa classe
        /// </summary>
        /// <param name="error">L'eventuale eccezione sollevata durante l'operazione</param>
        /// <param name="cancelled">Indica se l'operazione è stata annullata</param>
        /// <param name="userState">Lo stato dell'utente. Viene utilizzato per impacchettare un descrittore di nuovo client</param>
        public Due_NewClientGenerationEventArgs(Exception error, bool cancelled, Due_SyncToolNewClientDescriptor userState)
            : base(error, cancelled, userState)
        {
        }
    }
}
