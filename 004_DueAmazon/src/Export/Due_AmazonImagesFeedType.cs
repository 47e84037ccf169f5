namespace Due.Amazon.Export
{
    /// <summary>
    /// FeedType of the Amazon feeds of product images.
    /// </summary>
    public static class Due_AmazonImagesFeedType
    {
        public static readonly string Image = "_POST_PRODUCT_IMAGE_DATA_";
    }
}
