namespace Due.Amazon
{
    /// <summary>
    /// Values of the ItemType column of the Amazon export queue: one feed handler each. The
    /// uploader runs the handlers in this order, so products reach Amazon before their prices,
    /// images and availability.
    /// </summary>
    public enum Due_AmazonExportItemType
    {
        Product = 1,
        Pricing = 2,
        ProductImage = 3,
        Inventory = 4
    }
}
