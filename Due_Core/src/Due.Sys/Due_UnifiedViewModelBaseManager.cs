namespace Due.Sys
{
    /// <summary>
    /// Base of the managers that are also the view model of their screens: the settings,
    /// diagnostics and property change notifications of a Due_BaseManager, bound directly by
    /// the GUIs.
    /// </summary>
    public abstract class Due_UnifiedViewModelBaseManager : Due_BaseManager
    {
    }
}
