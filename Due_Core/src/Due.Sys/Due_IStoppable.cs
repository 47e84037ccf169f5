namespace Due.Sys
{
    /// <summary>
    /// A service that can be stopped.
    /// </summary>
    public interface Due_IStoppable
    {
        void Stop();
    }
}
