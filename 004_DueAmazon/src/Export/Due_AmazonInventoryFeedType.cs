namespace Due.Amazon.Export
{
    /// <summary>
    /// FeedType of the Amazon feeds of product availability.
    /// </summary>
    public static class Due_AmazonInventoryFeedType
    {
        public static readonly string Inventory = "_POST_INVENTORY_AVAILABILITY_DATA_";
    }
}
