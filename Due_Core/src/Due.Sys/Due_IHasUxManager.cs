namespace Due.Sys
{
    /// <summary>
    /// An object (screen) that follows the application's user experience mode.
    /// </summary>
    public interface Due_IHasUxManager
    {
        Due_UXManager UXManager { get; }
    }
}
