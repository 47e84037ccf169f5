namespace Due.Sys
{
    /// <summary>
    /// An object with a name to show to the user.
    /// </summary>
    public interface Due_IHasDisplayName
    {
        string DisplayName { get; }
    }
}
