namespace Due.Log
{
    /// <summary>
    /// Tipo di operazione registrata nella coda degli aggiornamenti (idTipoOperazione):
    /// inserimento (o aggiornamento) e cancellazione.
    /// </summary>
    public enum Due_TipiOperazione
    {
        Inserimento = 1,
        Cancellazione = 2
    }
}
