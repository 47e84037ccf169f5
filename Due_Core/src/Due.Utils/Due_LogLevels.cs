namespace Due.Utils
{
    /// <summary>
    /// Levels of a log message, from Trace to Fatal; None is a message with no level, which no
    /// logger level filters out. The upper-case and long names are aliases of the same levels
    /// (WARN = Warning = Warn, ERROR = Error, Information = Info).
    /// </summary>
    public enum Due_LogLevels
    {
        None = 0,
        Trace = 1,
        Debug = 2,
        Info = 3,
        Information = Info,
        Warn = 4,
        Warning = Warn,
        WARN = Warn,
        Error = 5,
        ERROR = Error,
        Fatal = 6
    }
}
