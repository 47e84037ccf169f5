namespace Due.Sys
{
    /// <summary>
    /// An object with a description.
    /// </summary>
    public interface Due_IHasDescription
    {
        string Description { get; }
    }
}
