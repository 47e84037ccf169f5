/*
 * Decides whether a print job status change counts as an error and, if so, passes it to up to four
 * notification channels (UDP broadcast, message box, database queue, notify icon) by raising
 * events that other code handles. NotifyPrintJobStatusChanged is the entry point: it relays the
 * change, checks the job status against the ErrorStatuses flag list and the monitor's own error
 * flag, then hands off to NotifyError. NotifyError applies an optional grace period per monitor,
 * records the monitor's last error and its time, and runs each enabled channel's Starting, Execute
 * and Completed events in turn. Every switch and value comes from settings read through
 * GetAbsoluteSetting. The error status list is written as CSV by SaveSettings and read back by
 * LoadSettings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Due.Data;
using Due.Sys;
using Due.Utils;

using Due.Windows.Forms;
using log4net;

namespace Due.Print
{
    /// <summary>
    /// Beyond deciding and routing, this class does no sending of its own. The work is done by
    /// whoever subscribes to the per-channel events, so a channel that is enabled but has no
    /// subscribers does nothing.
    /// </summary>
    public class Due_PrintNotificationManager : Due_BaseManager
    {
        #region Private Static members

        private static ILog _log = LogManager.GetLogger(typeof(Due_PrintNotificationManager));

        #endregion

        #region Events
        /// <summary>
        /// Each channel has a Starting, Execute and Completed event, raised in that order with this
        /// manager as sender. They fire only when that channel's switch is on and the grace check
        /// in NotifyError lets the notification through.
        /// </summary>
        public event EventHandler<Due_MonitoredPrintJobChangeEventArgs> StartingUdpNotification;
        public event EventHandler<Due_MonitoredPrintJobChangeEventArgs> ExecuteUdpNotification;
        public event EventHandler<Due_MonitoredPrintJobChangeEventArgs> CompletedUdpNotification;
        public event EventHandler<Due_MonitoredPrintJobChangeEventArgs> StartingGuiNotification;
        public event EventHandler<Due_MonitoredPrintJobChangeEventArgs> ExecuteGuiNotification;
        public event EventHandler<Due_MonitoredPrintJobChangeEventArgs> CompletedGuiNotification;
        public event EventHandler<Due_MonitoredPrintJobChangeEventArgs> StartingDbNotification;
        public event EventHandler<Due_MonitoredPrintJobChangeEventArgs> ExecuteDbNotification;
        public event EventHandler<Due_MonitoredPrintJobChangeEventArgs> CompletedDbNotification;
        public event EventHandler<Due_MonitoredPrintJobChangeEventArgs> StartingNotifyIconNotification;
        public event EventHandler<Due_MonitoredPrintJobChangeEventArgs> ExecuteNotifyIconNotification;
        public event EventHandler<Due_MonitoredPrintJobChangeEventArgs> CompletedNotifyIconNotification;
        /// <summary>
        /// Raised for every status change passed to NotifyPrintJobStatusChanged, with the original
        /// sender, before any error check.
        /// </summary>
        public event Due_PrintJobStatusChanged PrintJobStatusChanged;
        /// <summary>
        /// Raised once before the channel events when a notification goes ahead.
        /// SkippingNotification is raised instead when the grace period holds it back.
        /// </summary>
        public event Due_PrintJobStatusChanged StartingNotification;
        public event Due_PrintJobStatusChanged SkippingNotification;
        #endregion

        public Due_PrintNotificationManager() : base()
        {
        }

        #region Public properties
        /// <summary>
        /// Master switch: when false, NotifyPrintJobStatusChanged never calls NotifyError, so no
        /// channel fires and the monitor's last error is not updated.
        /// </summary>
        public bool NotifyOnPrintError
        {
            get { return this.GetAbsoluteSetting<bool>("NotifyOnPrintError", false); }
            set { this.SetAbsoluteSetting("NotifyOnPrintError", value); }
        }
        /// <summary>
        /// When false, NotifyError notifies on every error. When true, an error is notified only if
        /// more than the grace time has passed since the same monitor's previous error.
        /// </summary>
        public bool EnableErrorNotificationGraceTime
        {
            get { return this.GetAbsoluteSetting<bool>("EnableErrorNotificationGraceTime", false); }
            set { this.SetAbsoluteSetting("EnableErrorNotificationGraceTime", value); }
        }
        /// <summary>
        /// Stored in milliseconds with a default of 60. ErrorNotificationGraceTimeTimeSpan is the
        /// form NotifyError compares against.
        /// </summary>
        public Int32 ErrorNotificationGraceTimeMilliSeconds
        {
            get { return this.GetAbsoluteSetting<Int32>("ErrorNotificationGraceTimeMilliSeconds", 60); }
            set { this.SetAbsoluteSetting("ErrorNotificationGraceTimeMilliSeconds", value); }
        }
        /// <summary>
        /// The setter drops fractions of a millisecond, so 1.9 ms is stored as 1.
        /// </summary>
        public TimeSpan ErrorNotificationGraceTimeTimeSpan
        {
            get { return TimeSpan.FromMilliseconds(this.ErrorNotificationGraceTimeMilliSeconds); }
            set { this.ErrorNotificationGraceTimeMilliSeconds = (int)value.TotalMilliseconds; }
        }
        /// <summary>
        /// This switch and the next three each control one channel in NotifyError. A channel whose
        /// switch is off raises none of its three events.
        /// </summary>
        public bool NotifyUserWithMessageBox
        {
            get { return this.GetAbsoluteSetting<bool>("NotifyUserWithMessageBox", false); }
            set { this.SetAbsoluteSetting("NotifyUserWithMessageBox", value); }
        }
        public bool NotifyUserWithNotifyIcon
        {
            get { return this.GetAbsoluteSetting<bool>("NotifyUserWithNotifyIcon", false); }
            set { this.SetAbsoluteSetting("NotifyUserWithNotifyIcon", value); }
        }
        public bool NotifyUserByDatabaseQueue
        {
            get { return this.GetAbsoluteSetting<bool>("NotifyUserByDatabaseQueue", false); }
            set { this.SetAbsoluteSetting("NotifyUserByDatabaseQueue", value); }
        }
        public bool BroadcastUdpMessage
        {
            get { return this.GetAbsoluteSetting<bool>("BroadcastUdpMessage", false); }
            set { this.SetAbsoluteSetting("BroadcastUdpMessage", value); }
        }
        /// <summary>
        /// Port, address list and text are not read anywhere in this class. They are exposed as
        /// settings alongside BroadcastUdpMessage.
        /// </summary>
        public int BroadcastUdpMessagePort
        {
            get { return this.GetAbsoluteSetting<int>("BroadcastUdpMessagePort", 6342); }
            set { this.SetAbsoluteSetting("BroadcastUdpMessagePort", value); }
        }
        public string BroadcastUdpMessageAddressesCsv
        {
            get { return this.GetAbsoluteSetting<string>("BroadcastUdpMessageAddressesCsv", string.Empty); }
            set { this.SetAbsoluteSetting("BroadcastUdpMessageAddressesCsv", value); }
        }
        /// <summary>
        /// Returns null, not an empty array, when the CSV setting has no content, so callers must
        /// check for null before iterating.
        /// </summary>
        public string[] BroadcastUdpMessageAddresses
        {
            get
            {
                //check empty
                if (!Due_StringUtils.HasContent(BroadcastUdpMessageAddressesCsv)) return null;
                //convert and return
                return Due_CollectionUtils.ToListFromCsv<String>(BroadcastUdpMessageAddressesCsv);
            }
        }
        public string BroadcastUdpMessageText
        {
            get { return this.GetAbsoluteSetting<string>("BroadcastUdpMessageText", string.Empty); }
            set { this.SetAbsoluteSetting("BroadcastUdpMessageText", value); }
        }
        /// <summary>
        /// Fetched from the shared managers pool on each access rather than held in a field.
        /// </summary>
        public Due_PrintQueueManager PrintQueueManager
        {
            get { return Due_ManagersPool.GetManager<Due_PrintQueueManager>(); }
        }

        /// <summary>
        /// Flag values that mark a job status as an error. The setter moves the CollectionChanged
        /// subscription from the old collection to the new one, and the reference check skips that
        /// work when the same collection is assigned again.
        /// </summary>
        public ObservableCollection<JOBSTATUS> ErrorStatuses
        {
            get { return this._errorStatuses; }
            set
            {
                if (this._errorStatuses != value)
                {
                    // Unsubscribe must run before the field changes, because it reads
                    // ErrorStatuses to find the collection to detach from.
                    this.Unsubscribe();
                    this._errorStatuses = value;
                    this.Subscribe();
                }
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Both helpers read the property rather than take a parameter, so they act on whichever
        /// collection is current and do nothing when it is null.
        /// </summary>
        private void Subscribe()
        {
            _log.Debug("Subscribe");
            //exit
            if (this.ErrorStatuses == null) return;
            //subscribe
            this.ErrorStatuses.CollectionChanged += this.ErrorStatuses_CollectionChanged;
        }
        private void Unsubscribe()
        {
            _log.Debug("Unsubscribe");
            //exit
            if (this.ErrorStatuses == null) return;
            //unsubscribe
            this.ErrorStatuses.CollectionChanged -= this.ErrorStatuses_CollectionChanged;
        }
        /// <summary>
        /// Only logs. Edits to the collection still take effect because NotifyPrintJobStatusChanged
        /// reads the list on every call.
        /// </summary>
        private void ErrorStatuses_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _log.Debug("ErrorStatuses_CollectionChanged");
        }
        #endregion

        #region Notificatimethods
        /// <summary>
        /// Called with a monitor as sender: the sender is cast to Due_PrintQueueMonitor before it
        /// is passed to NotifyError.
        /// </summary>
        public void NotifyPrintJobStatusChanged(object sender, Due_MonitoredPrintJobChangeEventArgs e)
        {
            //log
            _log.Debug("NotifyPrintJobStatusChanged");
            // The relay is wrapped so that a failing PrintJobStatusChanged handler is only logged
            // and the error check below still runs.
            try
            {
                //safe notify
                if (this.PrintJobStatusChanged != null)
                    this.PrintJobStatusChanged(sender, e);
            }
            catch (Exception ex)
            {
                _log.Error("NotifyPrintJobStatusChanged", ex);
            }
            //resolve monitor in error
            bool foundError = e.PrintQueueMonitor.JobIsInError;
            //check error state to notify
            foreach (var errStatus in this.ErrorStatuses)
            {
                //notify only it ission error
                if ((errStatus & e.JobStatus) == errStatus)
                {
                    // An entry matches when all of its bits are set in the job status. For
                    // example, an entry of 0x2|0x8 matches 0x2|0x8|0x10 but not 0x2 alone, and an
                    // entry of zero would match any status. The first match ends the loop.
                    _log.Warn("Error status found: " + errStatus);
                    // foundError starts from the monitor's JobIsInError, so a match here can only
                    // add an error, never clear one the monitor already reports.
                    foundError = true;
                    break;
                }
            }
            //start notification
            if (foundError && this.NotifyOnPrintError)
                this.NotifyError((Due_PrintQueueMonitor)sender, e);
        }
        /// <summary>
        /// Not used elsewhere in this class. Like PrintQueueManager, it is looked up in the pool on
        /// each access.
        /// </summary>
        public Due_ConnectionManager ConnectionManager
        {
            get { return Due_ManagersPool.GetManager<Due_ConnectionManager>(); }
        }
        /// <summary>
        /// Example with grace enabled at 60 ms: an error 40 ms after the previous one is skipped,
        /// and one 100 ms after is notified. With grace disabled, every call notifies whatever the
        /// elapsed time.
        /// </summary>
        protected void NotifyError(Due_PrintQueueMonitor monitor, Due_MonitoredPrintJobChangeEventArgs e)
        {
            _log.Info("NotifyError on queue " + monitor);
            if (monitor == null) throw new ArgumentNullException("monitor", "Cannot notify errors for a null monitor");
            if (e == null) throw new ArgumentNullException("e", "Cannot notify errors for a null job event");
            //check wait time
            TimeSpan elapsedTimeFromLastError = DateTime.Now - monitor.LastErrorDateTime;
            _log.Debug(monitor.SpoolerFullName + ": elapsedTimeFromLastError=" + elapsedTimeFromLastError);
            //check
            bool isOutOfGraceTime = elapsedTimeFromLastError > this.ErrorNotificationGraceTimeTimeSpan; 
            _log.Debug(monitor.SpoolerFullName + ": isOutOfGraceTime=" + isOutOfGraceTime);
            //check grace
            bool canStartNotification = !this.EnableErrorNotificationGraceTime ? true : isOutOfGraceTime;
            _log.Debug(monitor.SpoolerFullName + ": canStartNotification=" + canStartNotification);
            //reset status on spooler
            monitor.LastError = e.JobStatus;
            monitor.LastErrorDateTime = DateTime.Now;
            //do notify
            if (canStartNotification)
            {
                //starting
                if (this.StartingNotification != null)
                    try { this.StartingNotification(this, e); }
                    catch (Exception ex) { _log.Error("Error starting notification", ex); }
                //execute
                this.ExecuteSafeBroadcastUdpMessage(e);
                this.ExecuteSafeNotifyUserWithMessageBox(e);
                this.ExecuteSafeNotifyUserByDatabaseQueue(e);
                this.ExecuteSafeNotifyUserWithNotifyIcon(e);
            }
            else
            {
                //skipping notification, spooler still appears in error
                if (this.SkippingNotification != null)
                    try { this.SkippingNotification(this, e); }
                    catch (Exception ex) { _log.Error("Error skipping notification", ex); }
            }
        }

        /// <summary>
        /// The four helpers share one shape: check the channel switch, then raise Starting, Execute
        /// and Completed. One try covers all three, so an exception in a Starting or Execute
        /// handler skips the rest of that channel's events.
        /// </summary>
        private void ExecuteSafeNotifyUserWithNotifyIcon(Due_MonitoredPrintJobChangeEventArgs e)
        {
            try
            {
                _log.Debug("ExecuteSafeNotifyUserWithNotifyIcon");
                if (this.NotifyUserWithNotifyIcon)
                {
                    //starting
                    if (this.StartingNotifyIconNotification != null)
                        this.StartingNotifyIconNotification(this, e);
                    //continue
                    if (this.ExecuteNotifyIconNotification != null)
                        this.ExecuteNotifyIconNotification(this, e);
                    //end
                    if (this.CompletedNotifyIconNotification != null)
                        this.CompletedNotifyIconNotification(this, e);
                }
            }
            catch (Exception ex)
            {
                _log.Error("ExecuteSafeNotifyUserWithNotifyIcon", ex);
            }
        }

        /// <summary>
        /// Raises the Db events. Nothing here touches a database itself.
        /// </summary>
        private void ExecuteSafeNotifyUserByDatabaseQueue(Due_MonitoredPrintJobChangeEventArgs e)
        {
            try
            {
                _log.Debug("ExecuteSafeNotifyUserByDatabaseQueue");
                if (this.NotifyUserByDatabaseQueue)
                {
                    //starting
                    if (this.StartingDbNotification != null)
                        this.StartingDbNotification(this, e);
                    //continue
                    if (this.ExecuteDbNotification != null)
                        this.ExecuteDbNotification(this, e);
                    //end
                    if (this.CompletedDbNotification != null)
                        this.CompletedDbNotification(this, e);
                }
            }
            catch (Exception ex)
            {
                _log.Error("ExecuteSafeNotifyUserByDatabaseQueue", ex);
            }
        }

        /// <summary>
        /// This class shows no message box itself; it only raises the Gui events.
        /// </summary>
        private void ExecuteSafeNotifyUserWithMessageBox(Due_MonitoredPrintJobChangeEventArgs e)
        {
            try
            {
                _log.Debug("ExecuteSafeNotifyUserWithMessageBox");
                if (this.NotifyUserWithMessageBox)
                {
                    //starting
                    if (this.StartingGuiNotification != null)
                        this.StartingGuiNotification(this, e);
                    //continue
                    if(this.ExecuteGuiNotification!=null)
                        this.ExecuteGuiNotification(this, e);
                    //end
                    if (this.CompletedGuiNotification != null)
                        this.CompletedGuiNotification(this, e);
                }
            }
            catch (Exception ex)
            {
                _log.Error("ExecuteSafeNotifyUserWithMessageBox", ex);
            }
        }

        /// <summary>
        /// Raises the Udp events. No socket is opened here, and the port, addresses and text
        /// settings are not passed along, only the job change arguments.
        /// </summary>
        private void ExecuteSafeBroadcastUdpMessage(Due_MonitoredPrintJobChangeEventArgs e)
        {
            try
            {
                _log.Debug("ExecuteSafeBroadcastUdpMessage");
                if (this.BroadcastUdpMessage)
                {
                    //starting
                    if (this.StartingUdpNotification != null)
                        this.StartingUdpNotification(this, e);
                    //continue
                    if (this.ExecuteUdpNotification != null)
                        this.ExecuteUdpNotification(this, e);
                    //end
                    if (this.CompletedUdpNotification != null)
                        this.CompletedUdpNotification(this, e);
                }
            }
            catch (Exception ex)
            {
                _log.Error("ExecuteSafeBroadcastUdpMessage", ex);
            }
        }
        #endregion

        #region Settings
        /// <summary>
        /// Writes each entry's ToString output as CSV under the ErrorStatuses key, then saves and
        /// reloads settings through Due_SettingsHandler. LoadSettings reads the same key, so the
        /// two form a round trip.
        /// </summary>
        public void SaveSettings()
        {
            _log.Debug("SaveSettings");
            //prepare
            List<String> list = new List<string>();
            foreach (var errCode in this.ErrorStatuses) list.Add(errCode.ToString());
            String csv = Due_StringUtils.ToCsv(list.ToArray()).ToString();
            this.SetAbsoluteSetting("ErrorStatuses", csv);
            Due_SettingsHandler.SaveFromManagersAndReload();
        }
        /// <summary>
        /// generateErrorStatusesIfNull decides between creating an empty list and throwing when
        /// ErrorStatuses is null. With clearBefore false, stored entries are added to what is
        /// already there, so loading twice without clearing gives each status twice.
        /// </summary>
        public void LoadSettings(bool generateErrorStatusesIfNull, bool clearBefore)
        {
            _log.Debug("LoadSettings");
            //renew
            if (this.ErrorStatuses == null)
            {
                // Assigning through the property, not the field, also attaches the
                // CollectionChanged handler.
                if (generateErrorStatusesIfNull)
                    this.ErrorStatuses = new ObservableCollection<JOBSTATUS>();
                else
                    throw new InvalidOperationException("Cannot load settings into a null job status list");
            }
            //clear collection
            if (clearBefore) this.ErrorStatuses.Clear();
            //load staff from settins
            string strCsvError = this.GetAbsoluteSetting<string>("ErrorStatuses", string.Empty);
            JOBSTATUS[] errList = Due_CollectionUtils.ToListFromCsv<JOBSTATUS>(strCsvError);
            foreach (var item in errList)
            {
                _log.Debug("LoadSettings: adding error status " + item);
                this.ErrorStatuses.Add(item);
            }
        }
        #endregion

        #region Member data
        /// <summary>
        /// Backing field for ErrorStatuses. It stays null until assigned or until LoadSettings
        /// creates it.
        /// </summary>
        private ObservableCollection<JOBSTATUS> _errorStatuses;
        #endregion
    }
}
