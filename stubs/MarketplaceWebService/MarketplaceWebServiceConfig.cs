// Replacement for the Amazon MWS client library (not served by any registry): client settings.
// ServiceURL names where the feeds are kept: a local folder (path or file:// URL) is used as it
// is; any other URL stands for a folder named after its host under the user's local data.
using System;
using System.IO;

namespace MarketplaceWebService
{
    public class MarketplaceWebServiceConfig
    {
        public string ServiceURL { get; set; }
        public int MaxErrorRetry { get; set; }
        public int RequestTimeout { get; set; }
        public string UserAgent { get; private set; }

        public MarketplaceWebServiceConfig WithUserAgent(string userAgent)
        {
            UserAgent = userAgent;
            return this;
        }

        /// <summary>The folder where this client keeps the submitted feeds and their reports.</summary>
        public string FeedsFolder
        {
            get
            {
                if (string.IsNullOrEmpty(ServiceURL))
                    throw new MarketplaceWebServiceException("No service URL configured", 400, "InvalidParameterValue", "Sender", null, null);
                Uri u;
                if (Uri.TryCreate(ServiceURL, UriKind.Absolute, out u) && !u.IsFile)
                    return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                                        "MarketplaceWebService", u.Host);
                return u != null ? u.LocalPath : Path.GetFullPath(ServiceURL);
            }
        }
    }
}
