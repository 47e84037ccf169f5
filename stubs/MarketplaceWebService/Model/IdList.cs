// Replacement for the Amazon MWS client library (not served by any registry): list of ids of a request.
using System.Collections.Generic;

namespace MarketplaceWebService.Model
{
    public class IdList
    {
        private List<string> _id = new List<string>();

        public List<string> Id
        {
            get { return _id; }
            set { _id = value ?? new List<string>(); }
        }

        public IdList WithId(params string[] list)
        {
            _id.AddRange(list);
            return this;
        }
    }
}
