// Replacement for the Amazon MWS client library (not served by any registry).
namespace MarketplaceWebService.Model
{
    public class GetFeedSubmissionResultResponse
    {
        public string ContentMD5 { get; set; }
        public ResponseMetadata ResponseMetadata { get; set; }
    }
}
