// Replacement for the Amazon MWS client library (not served by any registry): state of one
// submitted feed.
using System;

namespace MarketplaceWebService.Model
{
    public class FeedSubmissionInfo
    {
        public string FeedSubmissionId { get; set; }
        public string FeedType { get; set; }
        public DateTime? SubmittedDate { get; set; }
        public string FeedProcessingStatus { get; set; }
        public DateTime? StartedProcessingDate { get; set; }
        public DateTime? CompletedProcessingDate { get; set; }
    }
}
