using System;
using System.Collections;

namespace Due.Data.Filter
{
    /// <summary>
    /// The search criteria that a search criteria provider hands to its search.
    /// </summary>
    public class Due_SearchExecuteArgs : EventArgs
    {
        public Hashtable SearchFilters { get; set; }
    }
}
