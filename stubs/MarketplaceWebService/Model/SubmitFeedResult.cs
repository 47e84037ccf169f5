// Replacement for the Amazon MWS client library (not served by any registry).
namespace MarketplaceWebService.Model
{
    public class SubmitFeedResult
    {
        public FeedSubmissionInfo FeedSubmissionInfo { get; set; }
    }
}
