using System;
using System.Collections;
using System.Collections.ObjectModel;
using Due.Sys;

namespace Due.Print
{
    /// <summary>
    /// Holds the job statuses that the configuration offers (every JOBSTATUS flag) and those
    /// selected as errors to notify.
    /// </summary>
    public class Due_PrintJobStatusContextManager : Due_BaseManager
    {
        /// <summary>
        /// Enumerating the context gives every job status (for the statuses check box list);
        /// SelectedPrintJobStatuses holds the chosen ones.
        /// </summary>
        public class Due_PrintJobStatusContext : IEnumerable
        {
            private readonly ObservableCollection<JOBSTATUS> _selectedPrintJobStatuses = new ObservableCollection<JOBSTATUS>();

            public ObservableCollection<JOBSTATUS> SelectedPrintJobStatuses
            {
                get { return this._selectedPrintJobStatuses; }
            }

            public IEnumerator GetEnumerator()
            {
                return Enum.GetValues(typeof(JOBSTATUS)).GetEnumerator();
            }
        }

        public Due_PrintJobStatusContextManager() : base()
        {
            this._context = new Due_PrintJobStatusContext();
        }

        public Due_PrintJobStatusContext Context
        {
            get { return this._context; }
        }

        #region Member data
        private readonly Due_PrintJobStatusContext _context;
        #endregion
    }
}
