using Due.Events;
using Due.Data;

namespace Due.Amazon.Export
{
    /// <summary>
    /// Carries one export queue record as the event value.
    /// </summary>
    public class Due_AmazonContentsUploaderItemEventArgs : Due_ValueEventArgs<GetAmazonExportQueue_Result>
    {
        #region Constructors
        public Due_AmazonContentsUploaderItemEventArgs(GetAmazonExportQueue_Result val) : base(val)
        {
        }
        #endregion
    }
}
