using System;

namespace Due.Data.Filter
{
    /// <summary>
    /// A filter panel: it raises the search with its criteria and is told when the search
    /// starts and ends.
    /// </summary>
    public interface Due_ISearchCriteriaProvider
    {
        event Due_SearchExecuteDelegate SearchExecuting;
        event EventHandler StopSearch;

        bool IsEnabled { set; }

        void Initialize();
        void NotifySearchStarted();
        void NotifySearchCompleted();
    }
}
