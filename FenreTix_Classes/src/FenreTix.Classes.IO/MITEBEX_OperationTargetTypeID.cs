namespace FenreTix.Classes.IO
{
    /// <summary>
    /// The ids of the kinds of item a pending update is about (the keys of the export handlers).
    /// </summary>
    public static class MITEBEX_OperationTargetTypeID
    {
        public const int ProductCategory = 2;
    }
}
