// Replacement for the Amazon MWS client library (not served by any registry): an error answered
// by the service.
using System;
using System.Net;

namespace MarketplaceWebService
{
    public class MarketplaceWebServiceException : Exception
    {
        public MarketplaceWebServiceException(string message, int statusCode, string errorCode, string errorType, string requestId, string xml)
            : base(message)
        {
            StatusCode = (HttpStatusCode)statusCode;
            ErrorCode = errorCode;
            ErrorType = errorType;
            RequestId = requestId;
            XML = xml;
        }

        public HttpStatusCode StatusCode { get; private set; }
        public string ErrorCode { get; private set; }
        public string ErrorType { get; private set; }
        public string RequestId { get; private set; }
        public string XML { get; private set; }
    }
}
