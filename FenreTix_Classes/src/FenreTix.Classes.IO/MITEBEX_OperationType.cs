namespace FenreTix.Classes.IO
{
    /// <summary>
    /// The kind of a pending update sent to the web site (the values stored in the updates queue).
    /// </summary>
    public enum MITEBEX_OperationType
    {
        /// <summary>Create the item, or update it when it exists.</summary>
        UPSERT = 1
    }
}
