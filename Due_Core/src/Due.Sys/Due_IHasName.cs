namespace Due.Sys
{
    /// <summary>
    /// An object with a name.
    /// </summary>
    public interface Due_IHasName
    {
        string Name { get; }
    }
}
