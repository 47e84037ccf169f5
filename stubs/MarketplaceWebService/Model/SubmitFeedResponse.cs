// Replacement for the Amazon MWS client library (not served by any registry).
namespace MarketplaceWebService.Model
{
    public class SubmitFeedResponse
    {
        public SubmitFeedResult SubmitFeedResult { get; set; }
        public ResponseMetadata ResponseMetadata { get; set; }
    }
}
