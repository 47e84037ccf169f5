// Replacement for the Amazon MWS client library (not served by any registry).
namespace MarketplaceWebService.Model
{
    public class GetFeedSubmissionListRequest
    {
        public string Merchant { get; set; }
        public IdList FeedSubmissionIdList { get; set; }
    }
}
