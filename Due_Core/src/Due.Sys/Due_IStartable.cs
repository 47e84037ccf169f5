namespace Due.Sys
{
    /// <summary>
    /// A service that can be started.
    /// </summary>
    public interface Due_IStartable
    {
        void Start();
    }
}
