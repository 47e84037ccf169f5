// Replacement for the Amazon MWS client library (not served by any registry).
namespace MarketplaceWebService.Model
{
    public class GetFeedSubmissionListResponse
    {
        public GetFeedSubmissionListResult GetFeedSubmissionListResult { get; set; }
        public ResponseMetadata ResponseMetadata { get; set; }
    }
}
