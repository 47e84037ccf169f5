namespace Due.WebBones.Exporter.Core.V1
{
    /// <summary>
    /// Keys of the export handlers in Due_ContentsUploader.UpdateRecordsDelegates: the idTipoDato
    /// values of the web updates queue records each handler uploads.
    /// </summary>
    public static class UpdateRecordsDelegatesIds
    {
        public const int CategoriesHandler = 2;
        public const int SubCategoriesHandler = 3;
        public const int VariantHandler = 4;
    }
}
