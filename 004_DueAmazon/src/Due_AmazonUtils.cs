using System;
using System.Globalization;
using Due.Data;
using MarketplaceWebService.Model;

namespace Due.Amazon
{
    /// <summary>
    /// Helpers shared by the Amazon feed handlers.
    /// </summary>
    public static class Due_AmazonUtils
    {
        /// <summary>
        /// Copies onto the queue record what Amazon answered to the feed submission: submission id,
        /// processing status and dates, request id. A null response (nothing was sent) leaves the
        /// record as it is.
        /// </summary>
        public static void CopyFeedResponseInfo(SubmitFeedResponse response, GetAmazonExportQueue_Result record)
        {
            if (response == null || record == null)
                return;

            if (response.ResponseMetadata != null)
                record.RequestId = response.ResponseMetadata.RequestId;

            if (response.SubmitFeedResult == null || response.SubmitFeedResult.FeedSubmissionInfo == null)
                return;

            FeedSubmissionInfo info = response.SubmitFeedResult.FeedSubmissionInfo;
            record.FeedSubmissionId = info.FeedSubmissionId;
            record.FeedType = info.FeedType;
            record.FeedProcessingStatus = info.FeedProcessingStatus;
            record.SubmittedDate = info.SubmittedDate.HasValue ? info.SubmittedDate.Value.ToString("s", CultureInfo.InvariantCulture) : null;
            record.StartedProcessingDate = info.StartedProcessingDate;
            record.CompletedProcessingDate = info.CompletedProcessingDate;
        }
    }
}
