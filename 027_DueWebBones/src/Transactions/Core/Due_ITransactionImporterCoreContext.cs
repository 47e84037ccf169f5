/*
 * Groups the read-write settings for a transaction importer with one method that reports a message
 * at a log level against a work item.
 */
namespace Due.WebBones.Transactions.Core
{
    public interface Due_ITransactionImporterCoreContext
    {
        bool CreateBillingDestinationIfNeeded { get; set; }
        bool UpdateWarehouseStock { get; set; }
        int OrdersWarehouseId { get; set; }
        string SourceName { get; set; }
        string TransactionsBackRefRelativeUriFormat { get; set; }
        bool PopulateHeaderSubject { get; set; }
        string OrderNotesFormat { get; set; }
        string BollettarioWebName { get; set; }
        string CustomersBackRefRelativeUriFormat { get; set; }
        int PricesListId { get; set; }

        /// <summary>
        /// Implementers choose where the message goes; the work item ties each message to the item
        /// being processed.
        /// </summary>
        void AppendStateDescription(Utils.Due_LogLevels logLevel, Due_TransactionsImporterWorkItem workItem, string message);
        bool TrustProductPricesFromTransactionRows { get; set; }
    }
}
