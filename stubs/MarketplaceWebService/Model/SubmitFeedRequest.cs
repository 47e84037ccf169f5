// Replacement for the Amazon MWS client library (not served by any registry): a feed to submit.
using System.IO;

namespace MarketplaceWebService.Model
{
    public class SubmitFeedRequest
    {
        public string Merchant { get; set; }
        public IdList MarketplaceIdList { get; set; }
        public Stream FeedContent { get; set; }
        public string FeedType { get; set; }
        public string ContentMD5 { get; set; }
    }
}
