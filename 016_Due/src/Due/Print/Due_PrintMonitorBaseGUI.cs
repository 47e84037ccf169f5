/*
 * A WPF user control base that gives print monitor screens a localized display name and shortcuts
 * to four print managers. ToString returns the same localized name, so any code that formats the
 * control as text shows it.
 */
using System.ComponentModel.Composition;

using Due.Sys;

namespace Due.Print
{
    public class Due_PrintMonitorBaseGUI : Due_UserWpfControl
    {
        public string DisplayName
        {
            get
            {
                return GetLocalizedString("DisplayName");
            }
        }

        public override string ToString()
        {
            return this.DisplayName;
        }

        /// <summary>
        /// Each of these properties asks Due_ManagersPool for the manager on every read; the
        /// control keeps no reference of its own.
        /// </summary>
        public Due_PrintQueueManager PrintQueueManager { get { return Due_ManagersPool.GetManager<Due_PrintQueueManager>(); } }
        public Due_PrintNotificationManager PrintNotificationManager { get { return Due_ManagersPool.GetManager<Due_PrintNotificationManager>(); } }
        public Due_PrintMonitorContextManager PrintMonitorContextManager { get { return Due_ManagersPool.GetManager<Due_PrintMonitorContextManager>(); } }
        public Due_PrintJobStatusContextManager PrintJobStatusContextManager { get { return Due_ManagersPool.GetManager<Due_PrintJobStatusContextManager>(); } }

    }
}
