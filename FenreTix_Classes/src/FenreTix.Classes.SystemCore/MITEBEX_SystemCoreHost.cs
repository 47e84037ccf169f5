namespace FenreTix.Classes.SystemCore
{
    /// <summary>
    /// Holds the system core of the running site (null until it has started).
    /// </summary>
    public static class MITEBEX_SystemCoreHost
    {
        public static MITEBEX_SystemCore SystemCore { get; set; }
    }
}
