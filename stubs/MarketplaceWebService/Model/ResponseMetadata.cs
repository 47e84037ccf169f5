// Replacement for the Amazon MWS client library (not served by any registry): id of the request
// that produced a response.
namespace MarketplaceWebService.Model
{
    public class ResponseMetadata
    {
        public string RequestId { get; set; }
    }
}
