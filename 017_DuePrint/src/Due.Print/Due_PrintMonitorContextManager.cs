using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Printing;
using Due.Sys;
using log4net;

namespace Due.Print
{
    /// <summary>
    /// Holds the print queues that the print monitor pages show (one monitor for each queue of
    /// this machine's spooler, local and connected) and those selected for monitoring.
    /// </summary>
    public class Due_PrintMonitorContextManager : Due_BaseManager
    {
        #region Private Static members

        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_PrintMonitorContextManager));

        #endregion

        /// <summary>
        /// The queues of the spooler (enumerating the context gives them, for the printers check
        /// box list) and the selected ones.
        /// </summary>
        public class Due_PrintMonitorContext : IEnumerable
        {
            private readonly ObservableCollection<Due_PrintQueueMonitor> _printQueues = new ObservableCollection<Due_PrintQueueMonitor>();
            private readonly ObservableCollection<Due_PrintQueueMonitor> _selectedPrintQueues = new ObservableCollection<Due_PrintQueueMonitor>();

            public ObservableCollection<Due_PrintQueueMonitor> PrintQueues
            {
                get { return this._printQueues; }
            }

            public ObservableCollection<Due_PrintQueueMonitor> SelectedPrintQueues
            {
                get { return this._selectedPrintQueues; }
            }

            public IEnumerator GetEnumerator()
            {
                return this._printQueues.GetEnumerator();
            }
        }

        public Due_PrintMonitorContextManager() : base()
        {
            this._context = new Due_PrintMonitorContext();
            this.Reload(true);
        }

        public Due_PrintMonitorContext Context
        {
            get { return this._context; }
        }

        /// <summary>
        /// Reads the spooler's queues again into Context.PrintQueues: with clearBefore the list is
        /// rebuilt in the spooler's order, else only the queues not listed yet are added. A queue
        /// already known (listed or selected) keeps its monitor, so selected and running monitors
        /// stay the same objects. When the spooler can't be read the list is left as it was.
        /// </summary>
        public void Reload(bool clearBefore)
        {
            _log.Debug("Reload");
            string[] spoolerFullNames;
            try
            {
                spoolerFullNames = ReadSpoolerFullNames();
            }
            catch (Exception ex)
            {
                _log.Error("Cannot read the print queues of the spooler", ex);
                return;
            }

            List<Due_PrintQueueMonitor> known = this.Context.PrintQueues.Concat(this.Context.SelectedPrintQueues).ToList();
            if (clearBefore) this.Context.PrintQueues.Clear();
            foreach (string spoolerFullName in spoolerFullNames)
            {
                if (this.Context.PrintQueues.Any(m => string.Equals(m.SpoolerFullName, spoolerFullName, StringComparison.OrdinalIgnoreCase))) continue;
                Due_PrintQueueMonitor monitor = known.FirstOrDefault(m => string.Equals(m.SpoolerFullName, spoolerFullName, StringComparison.OrdinalIgnoreCase));
                this.Context.PrintQueues.Add(monitor ?? new Due_PrintQueueMonitor(spoolerFullName));
            }
            _log.Info("Print queues found: " + this.Context.PrintQueues.Count);
        }

        private static string[] ReadSpoolerFullNames()
        {
            List<string> names = new List<string>();
            using (LocalPrintServer server = new LocalPrintServer())
            {
                foreach (PrintQueue queue in server.GetPrintQueues(new[] { EnumeratedPrintQueueTypes.Local, EnumeratedPrintQueueTypes.Connections }))
                {
                    using (queue) names.Add(queue.FullName);
                }
            }
            return names.ToArray();
        }

        #region Member data
        private readonly Due_PrintMonitorContext _context;
        #endregion
    }
}
