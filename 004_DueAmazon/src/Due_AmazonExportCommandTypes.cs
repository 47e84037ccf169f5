namespace Due.Amazon
{
    /// <summary>
    /// Values of the Type column of the Amazon export queue: the change tracked for the item.
    /// </summary>
    public enum Due_AmazonExportCommandTypes
    {
        Insert = 1,
        Update = 2,
        Delete = 3
    }
}
