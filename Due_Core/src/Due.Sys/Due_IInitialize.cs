namespace Due.Sys
{
    /// <summary>
    /// An object that must be initialized before use.
    /// </summary>
    public interface Due_IInitialize
    {
        void Initialize();
    }

    /// <summary>
    /// An object initialized from the given data.
    /// </summary>
    public interface Due_IInitialize<T>
    {
        void Initialize(T initializationData);
    }
}
