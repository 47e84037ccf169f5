namespace Due.Sys
{
    /// <summary>
    /// An object that can go back to its initial state.
    /// </summary>
    public interface Due_IReset
    {
        void Reset();
    }
}
