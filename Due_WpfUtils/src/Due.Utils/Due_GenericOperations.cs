namespace Due.Utils
{
    /// <summary>
    /// State of an operation, as shown by the GUIs (label styles, log messages)
    /// </summary>
    public enum Due_GenericOperations
    {
        None = 0,
        Busy,
        Information,
        Success,
        Warning,
        Error,
        Critical
    }
}
