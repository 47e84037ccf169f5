// Replacement for the Amazon MWS client library (not served by any registry): the processing
// report of the feed is written into FeedSubmissionResult.
using System.IO;

namespace MarketplaceWebService.Model
{
    public class GetFeedSubmissionResultRequest
    {
        public string Merchant { get; set; }
        public string FeedSubmissionId { get; set; }
        public Stream FeedSubmissionResult { get; set; }
    }
}
