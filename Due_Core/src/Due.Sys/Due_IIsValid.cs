namespace Due.Sys
{
    /// <summary>
    /// An object that tells whether it is valid.
    /// </summary>
    public interface Due_IIsValid
    {
        bool IsValid { get; }
    }
}
