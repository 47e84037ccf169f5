namespace Due.Sys
{
    /// <summary>
    /// A manager of the application: the plug-ins list them and the GUIs receive them.
    /// </summary>
    public interface Due_IBaseManager
    {
    }
}
