namespace Due.Sys
{
    /// <summary>
    /// Outcome of a diagnostic check. The names used by the different checks stand for the same
    /// three outcomes: Ok (OK, Green), Warning, Error (Bad, Red).
    /// </summary>
    public enum Due_DiagnosysResult
    {
        Ok = 0,
        OK = Ok,
        Green = Ok,

        Warning = 1,

        Error = 2,
        Bad = Error,
        Red = Error
    }
}
