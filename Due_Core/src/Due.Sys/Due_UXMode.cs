namespace Due.Sys
{
    /// <summary>
    /// The user experience mode: which screens, commands and messages the application shows.
    /// Normal shows none of the extra ones.
    /// </summary>
    public enum Due_UXMode
    {
        Normal = 0,
        Pro,
        Advanced,
        Expert,
        Ninja,
        Verbose,
        Debug,
        HIGHLIGHT_PERFORMANCE_ISSUES
    }
}
