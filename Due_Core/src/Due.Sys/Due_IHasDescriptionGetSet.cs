namespace Due.Sys
{
    /// <summary>
    /// An object with a description that can be changed.
    /// </summary>
    public interface Due_IHasDescriptionGetSet
    {
        string Description { get; set; }
    }
}
