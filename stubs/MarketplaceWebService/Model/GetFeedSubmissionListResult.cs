// Replacement for the Amazon MWS client library (not served by any registry).
using System.Collections.Generic;

namespace MarketplaceWebService.Model
{
    public class GetFeedSubmissionListResult
    {
        private List<FeedSubmissionInfo> _feedSubmissionInfo = new List<FeedSubmissionInfo>();

        public List<FeedSubmissionInfo> FeedSubmissionInfo
        {
            get { return _feedSubmissionInfo; }
            set { _feedSubmissionInfo = value; }
        }
    }
}
