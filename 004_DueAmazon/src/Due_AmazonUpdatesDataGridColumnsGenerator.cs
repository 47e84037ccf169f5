namespace Due.Amazon
{
    /// <summary>
    /// Grid columns of the Amazon export queue shown in the work plan: the records'
    /// properties, by the rules of the base generator.
    /// </summary>
    public class Due_AmazonUpdatesDataGridColumnsGenerator : Due.Windows.Wpf.Due_ColumnsGenerator<Due.Data.GetAmazonExportQueue_Result>
    {
    }
}
