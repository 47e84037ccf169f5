namespace Due.Sys
{
    /// <summary>
    /// An object that tells whether it is working.
    /// </summary>
    public interface Due_IIsWorking
    {
        bool IsWorking { get; }
    }
}
