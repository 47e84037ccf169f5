namespace Due.Sys
{
    /// <summary>
    /// A screen that tells whether it is busy.
    /// </summary>
    public interface Due_IIsGuiBusy
    {
        bool IsGuiBusy { get; }
    }
}
