/*
 * Hosts a sync tool as a shared WPF plugin. It registers the managers the tool needs, runs a
 * periodic export timer, and exposes its settings and sync status as change-notifying properties
 * for its GUIs. LoadManagers puts the DbVersion, stats persister, sync and XML-command managers
 * into Due_ManagersPool and into the plugin's Managers list, then starts a DispatcherTimer. On
 * each tick, or through ForceManualExport, ExportTick checks that the tool is idle and enabled and
 * launches a below-normal-priority thread. That thread checks network, database and hook state,
 * records the outcome through the stats persister and runs the sync. PlanNextSync then lengthens
 * the timer interval when the service grants its next slot later than the configured delay.
 */
using Due.Data;
using Due.MEF;
using Due.SyncTool;
using Due.Sys;
using Due.Web;
using Due.Utils;
using log4net;
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Due.Catalog;
using System.Threading;

namespace Due.SyncTool
{
    #region Plugin & GUI WPF

    /// <summary>
    /// Shared creation policy gives one plugin instance per MEF container, so the timer, the sync
    /// dates and the service figures below form a single state for every GUI that reads them.
    /// </summary>
    [Export(typeof(Due_IPlugin))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "Tools")]
    [ExportMetadata("DataProvider", typeof(Due_SyncToolManager))]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginSyncTool;component/Res/Images/Sync_64x64.png")] // Icona del plugin
    public sealed class Due_SyncToolWpfPlugin : Due_BasePlugin, FenreTix.Classes.GenericInterfaces.MITEBEX_IEnable
    {
        private static ILog _log = LogManager.GetLogger(typeof(Due_SyncToolWpfPlugin));

        private delegate void MyDelegate();

        /// <summary>
        /// Sync timestamps stay null until a sync has started or ended; they are written only
        /// through the private setters so that bound GUIs are notified.
        /// </summary>
        private DateTime? _lastSyncStartDate = null;
        private DateTime? _lastSyncEndDate = null;
        private DateTime? _nextSyncDate = null;
        private int _servicePercentualLoad = 0;
        /// <summary>
        /// DateTime.MinValue always lies in the past, so until a service response sets this field
        /// it never lengthens the delay computed in PlanNextSync.
        /// </summary>
        private DateTime _serviceNextGrantedAvailability = DateTime.MinValue;

        /// <summary>
        /// Created once by LoadManagers and never replaced. Its Interval starts at
        /// ExportTimerIntervalSeconds and is afterwards rewritten only by PlanNextSync.
        /// UpdateNextSyncDate reads it, so it must exist before any sync end date is set.
        /// </summary>
        private DispatcherTimer _exportTimer;

        public Due_SyncToolWpfPlugin()
        {
            // Defaults to true for each new instance; nothing in this class changes it afterwards.
            ShowCompatibilityResolutionGuiOnThisSession = true;
        }

        public override int LoadPriority
        {
            get
            {
                return 2000;
            }
        }

        public bool ShowCompatibilityResolutionGuiOnThisSession
        {
            get;
            set;
        }

        /// <summary>
        /// Lower bound for the export interval: 300 seconds, unless a UX manager exists and is in
        /// Ninja mode, where it drops to 10 seconds.
        /// </summary>
        public int ExportTimerMinimumIntervalSeconds
        {
            get
            {
                if (UXManager == null)
                    return 300;

                if (UXManager.UserExperienceMode != Due_UXMode.Ninja)
                    return 300;

                return 10;
            }
        }

        public int ExportTimerIntervalSeconds
        {
            get
            {
                // The stored value defaults to the current minimum, is bounded between that
                // minimum and int.MaxValue, and is written back. Reading the property therefore
                // also normalises the stored setting; for example, a stored 60 outside Ninja mode
                // meets the 300-second lower bound.
                int setting = GetAbsoluteSetting("ExportTimerIntervalSeconds", ExportTimerMinimumIntervalSeconds);
                setting = Due_MathUtils.Constraint(setting, ExportTimerMinimumIntervalSeconds, int.MaxValue);
                SetAbsoluteSetting("ExportTimerIntervalSeconds", setting);

                return setting;
            }
            set
            {
                // The unchanged check compares against the raw stored value before bounding.
                // Assigning a value below the minimum therefore still writes the bounded minimum
                // and raises both notifications.
                if (GetAbsoluteSetting("ExportTimerIntervalSeconds", ExportTimerMinimumIntervalSeconds ) == value)
                    return;

                int setting = Due_MathUtils.Constraint(value, ExportTimerMinimumIntervalSeconds, int.MaxValue);
                SetAbsoluteSetting("ExportTimerIntervalSeconds", setting);

                // Changing the setting does not touch the running _exportTimer; the timer picks up
                // the new interval only when PlanNextSync next assigns its Interval.
                OnPropertyChanged("ExportTimerIntervalSeconds");
                OnPropertyChanged("ExportTimerInterval");
            }
        }
        public TimeSpan ExportTimerInterval
        {
            get
            {
                return TimeSpan.FromSeconds(ExportTimerIntervalSeconds);
            }
            set
            {
                // The int cast truncates fractional seconds, so 90.7 s is stored as 90 s. This
                // setter raises ExportTimerInterval even when the seconds setter found nothing to
                // change.
                ExportTimerIntervalSeconds = (int)value.TotalSeconds;

                OnPropertyChanged("ExportTimerInterval");
            }
        }

        /// <summary>
        /// This flag and the five below are all stored as absolute settings defaulting to true.
        /// Each setter skips both the write and the notification when the stored value already
        /// matches.
        /// </summary>
        public bool OnExportErrorShowInSysTray
        {
            get
            {
                return GetAbsoluteSetting<bool>("OnExportErrorShowInSysTray", true);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("OnExportErrorShowInSysTray", true) == value)
                    return;
                SetAbsoluteSetting<bool>("OnExportErrorShowInSysTray", value);
                OnPropertyChanged("OnExportErrorShowInSysTray");
            }
        }

        public bool OnExportErrorShowGui
        {
            get
            {
                return GetAbsoluteSetting<bool>("OnExportErrorShowGui", true);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("OnExportErrorShowGui", true) == value)
                    return;
                SetAbsoluteSetting<bool>("OnExportErrorShowGui", value);
                OnPropertyChanged("OnExportErrorShowGui");
            }
        }

        public bool OnExportErrorSendNotificationToErrorsServer
        {
            get
            {
                return GetAbsoluteSetting<bool>("OnExportErrorSendNotificationToErrorsServer", true);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("OnExportErrorSendNotificationToErrorsServer", true) == value)
                    return;
                SetAbsoluteSetting<bool>("OnExportErrorSendNotificationToErrorsServer", value);
                OnPropertyChanged("OnExportErrorSendNotificationToErrorsServer");
            }
        }

        public bool OnImportErrorShowInSysTray
        {
            get
            {
                return GetAbsoluteSetting<bool>("OnImportErrorShowInSysTray", true);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("OnImportErrorShowInSysTray", true) == value)
                    return;
                SetAbsoluteSetting<bool>("OnImportErrorShowInSysTray", value);
                OnPropertyChanged("OnImportErrorShowInSysTray");
            }
        }

        public bool OnImportErrorSendNotificationToErrorsServer
        {
            get
            {
                return GetAbsoluteSetting<bool>("OnImportErrorSendNotificationToErrorsServer", true);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("OnImportErrorSendNotificationToErrorsServer", true) == value)
                    return;
                SetAbsoluteSetting<bool>("OnImportErrorSendNotificationToErrorsServer", value);
                OnPropertyChanged("OnImportErrorSendNotificationToErrorsServer");
            }
        }

        public bool OnImportErrorShowGui
        {
            get
            {
                return GetAbsoluteSetting<bool>("OnImportErrorShowGui", true);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("OnImportErrorShowGui", true) == value)
                    return;
                SetAbsoluteSetting<bool>("OnImportErrorShowGui", value);
                OnPropertyChanged("OnImportErrorShowGui");
            }
        }

        public DateTime? LastSyncStartDate
        {
            get
            {
                return _lastSyncStartDate;
            }
            private set
            {
                // Starting a new sync clears LastSyncEndDate, so LastSyncDuration reads null while
                // a sync runs. If an end date was present, clearing it also recomputes
                // NextSyncDate as now plus the timer interval.
                if (_lastSyncStartDate == value)
                    return;
                _lastSyncStartDate = value;
                OnPropertyChanged("LastSyncStartDate");
                LastSyncEndDate = null;
                OnPropertyChanged("LastSyncDuration");
            }
        }
        public DateTime? LastSyncEndDate
        {
            get
            {
                return _lastSyncEndDate;
            }
            private set
            {
                if(_lastSyncEndDate == value)
                    return;
                _lastSyncEndDate = value;
                OnPropertyChanged("LastSyncEndDate");
                // Recomputed on every change of the end date, including the reset to null done by
                // the start-date setter.
                UpdateNextSyncDate();
                OnPropertyChanged("LastSyncDuration");
            }
        }

        public TimeSpan? LastSyncDuration
        {
            get
            {
                // Defined only when both timestamps are set; for example, a start of 10:00:00 and
                // an end of 10:00:45 give 45 seconds. Setting the start date afterwards clears the
                // end and makes this null again.
                if (LastSyncEndDate != null && LastSyncStartDate != null)
                    return LastSyncEndDate - LastSyncStartDate;
                return null;
            }
        }

        public DateTime? NextSyncDate
        {
            get
            {
                return _nextSyncDate;
            }
            private set
            {
                if (_nextSyncDate == value)
                    return;
                _nextSyncDate = value;
                OnPropertyChanged("NextSyncDate");
            }
        }

        public int ServicePercentualLoad
        {
            get
            {
                return _servicePercentualLoad;
            }
            private set
            {
                if (_servicePercentualLoad == value)
                    return;
                _servicePercentualLoad = value;
                OnPropertyChanged("ServicePercentualLoad");
            }
        }

        public DateTime ServiceNextGrantedAvailability
        {
            get
            {
                return _serviceNextGrantedAvailability;
            }
            private set
            {
                if (_serviceNextGrantedAvailability == value)
                    return;
                _serviceNextGrantedAvailability = value;
                OnPropertyChanged("ServiceNextGrantedAvailability");
            }
        }

        /// <summary>
        /// When false, ExportTick records a disabled state through the stats persister and starts
        /// no sync thread.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return GetAbsoluteSetting("Enabled", true);
            }
            set
            {
                if (GetAbsoluteSetting("Enabled", true) == value)
                    return;
                SetAbsoluteSetting("Enabled", value);
                OnPropertyChanged("Enabled");
            }
        }

        #region IMultipleManagerSupport

        public override bool NeedsAtLeastOneManager
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region IMultipleGuiSupport

        public override bool NeedsAtLeastOneGui
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region IHasConfigGui

        public override bool NeedsAtLeastOneConfigGui
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region IHasHelpUri

        public override Uri HelpUri
        {
            get
            {
                return GetDefaultLocalHelpUri();
            }
        }

        #endregion

        #region Manager

        public Due_SyncToolManager SyncToolManager
        {
            get
            {
                // Looks the manager up in Due_ManagersPool and creates and registers one on first
                // use, so GUIs and this plugin work on the same instance.
                var man = Due_ManagersPool.GetManager<Due_SyncToolManager>();
                if(man == null)
                    man = Due_ManagersPool.AddManager(new Due_SyncToolManager());
                return man;
            }
        }

        public Due_SyncToolManager.Due_SyncToolStatsDbPersister StatsDbPersister
        {
            get
            {
                var man = Due_ManagersPool.GetManager<Due_SyncToolManager.Due_SyncToolStatsDbPersister>();
                if (man == null)
                {
                    // The pending-count subscription is attached only when this getter creates the
                    // persister; if the pool already held one, no handler is added here. Reading
                    // SyncToolManager at this point also creates that manager if it does not exist
                    // yet.
                    man = Due_ManagersPool.AddManager(new Due_SyncToolManager.Due_SyncToolStatsDbPersister());

                    SyncToolManager.PendingPacketsCountQueryCompleted += (object sender, Due_SyncToolPendingPacketCountQueryResult result) =>
                    {
                        // PendingPacketCount is unwrapped with Value, so the handler expects every
                        // completed query to carry a count.
                        man.SavePendingPacketsCount(result.PendingPacketCount.Value);
                    };
                }

                return man;
            }
        }

        public Due_DbVersionManager DbVersionManager
        {
            get
            {
                var man = Due_ManagersPool.GetManager<Due_DbVersionManager>();
                if (man == null)
                    man = Due_ManagersPool.AddManager(new Due_DbVersionManager());
                return man;
            }
        }

        protected override void LoadManagers()
        {
            // Order matters here. The stats persister getter creates the sync manager and hooks
            // its pending-count event, and the XML command manager is taken from the sync manager,
            // so that one is ensured last.
            base.LoadManagers();

            EnsureDbVersionManager();
            EnsureSyncToolStatsDbPersister();
            EnsureSyncToolManager();
            EnsureXmlRecordCommandsExecutionManager();

            // The null guard keeps repeated LoadManagers calls from creating a second timer and a
            // second Tick subscription. The first tick comes one full interval after start.
            if (_exportTimer == null)
            {
                _exportTimer = new DispatcherTimer();
                _exportTimer.Interval = TimeSpan.FromSeconds(ExportTimerIntervalSeconds);
                _exportTimer.Tick += ExportTick;
                _exportTimer.Start();
                UpdateNextSyncDate();
            }
        }

        private void UpdateNextSyncDate()
        {
            // With no end date yet, the next sync is estimated from now; at 09:00 with a
            // 300-second interval it reads 09:05. PlanNextSync may change the interval without
            // recomputing this value.
            NextSyncDate = (LastSyncEndDate??DateTime.Now) + _exportTimer.Interval;
        }

        /// <summary>
        /// Runs on the dispatcher thread when the timer fires, or on the caller's thread through
        /// ForceManualExport; sender and e are not read. It only decides whether to start work, and
        /// the sync itself runs on a separate thread so the dispatcher thread is not held for its
        /// duration.
        /// </summary>
        private void ExportTick(object sender, EventArgs e)
        {
            if(_log.IsWarnEnabled)
                _log.Warn("ExportTick");
            try
            {
                // A sync already in progress, whether started by an earlier tick or by a manual
                // export, turns this tick into a log line only. The finally block still stamps
                // LastSyncEndDate.
                if (SyncToolManager.IsWorking)
                {
                    if (_log.IsWarnEnabled)
                        _log.Warn("SyncTool is working. Cannot start a new sync now");
                    return;
                }

                if (!Enabled)
                {
                    StatsDbPersister.SaveCurrentState(false, "SyncTool è disabilitato.");
                    return;
                }

                #region "Background thread"

                // The thread checks network, then database connection, then hook state, and each
                // failure ends the attempt. The network and hook failures record a reason through
                // StatsDbPersister, while the database failure only logs. None of them calls
                // PlanNextSync, so the interval stays unchanged.
                ThreadStart threadStart = delegate
                {
                    if(_log.IsWarnEnabled)
                        _log.Warn("Entering SyncTool thread...");
                    try
                    {
                        // Verifica online
                        var online = Due_UtilsWeb.IsOnline(true);
                        if (!online)
                        {
                            if (_log.IsWarnEnabled)
                                _log.Warn("Not online");
                            StatsDbPersister.SaveCurrentState(false, "Il computer non è collegato alla rete.");
                            return;
                        }

                        if (!Due_DbUtils.CheckConnectionSafe(SyncToolManager.ConnectionManager.GetNewConnection()))
                        {
                            if (_log.IsWarnEnabled)
                                _log.Warn("Not connected to DB");
                            return;
                        }

                        // Verifica handshaking
                        if (!SyncToolManager.IsHooked())
                        {
                            if (_log.IsDebugEnabled)
                                _log.Debug("Not hooked");
                            StatsDbPersister.SaveCurrentState(false, "SyncTool non è agganciato al database.");
                            return;
                        }

                        if (_log.IsWarnEnabled)
                            _log.Warn("Starting scheduled sync...");
                        // Set from the background thread. The setter clears LastSyncEndDate and,
                        // if an end date was present, recomputes NextSyncDate from now.
                        LastSyncStartDate = DateTime.Now;
                        try
                        {
                            // A failure of this pre-sync count is reported but does not stop the
                            // sync that follows.
                            SyncToolManager.GetPendingPacketsCount(); // prima dello sync
                        }
                        catch (Exception ex)
                        {
                            if (_log.IsErrorEnabled)
                                _log.Error("Failed SyncTool thread during PendingPacketsCountQuery", ex);
                            Due_WPFUtils.GuiErrorMessageBox(_log, "Export (thread)", null, ex);
                        }

                        // The result decides the recorded state: success stores OK and anything
                        // else stores a generic failure message. Its download and upload parts
                        // then feed PlanNextSync.
                        var res = SyncToolManager.SafeExecuteSync();
                        if (res.Success)
                            StatsDbPersister.SaveCurrentState(true, "OK");
                        else
                            StatsDbPersister.SaveCurrentState(false, "L'ultima procedura di import/export non è andata a buon fine.");

                        PlanNextSync(res.DownloadResult, res.UploadResult);

                        if (_log.IsWarnEnabled)
                            _log.Warn("Completed SyncTool thread...");
                    } 
                    catch (Exception ex)
                    {
                        // An unexpected exception calls PlanNextSync with no results, which
                        // returns at once and keeps the current interval, and then shows the
                        // error.
                        if (_log.IsErrorEnabled)
                            _log.Error("Failed SyncTool thread", ex);
                        PlanNextSync(null, null);
                        Due_WPFUtils.GuiErrorMessageBox(_log, "Export (thread)", null, ex);
                    } 
                    finally
                    {
                        // The post-sync count sits in finally, so it also runs after the early
                        // returns for offline, unreachable-database or unhooked state.
                        try
                        {
                            SyncToolManager.GetPendingPacketsCount(); // dopo lo sync
                        }
                        catch (Exception ex)
                        {
                            if (_log.IsErrorEnabled)
                                _log.Error("Failed SyncTool thread during PendingPacketsCountQuery", ex);
                            Due_WPFUtils.GuiErrorMessageBox(_log, "Export (thread)", null, ex);
                        }
                    }
                };
                // Thread defaults IsBackground to false, so a running sync keeps the process alive
                // until it ends.
                var syncToolThread = new Thread(threadStart)
                {
                    Name = "SyncTool",
                    Priority = ThreadPriority.BelowNormal
                };

                #endregion // "Background thread"

                syncToolThread.Start();
            } 
            catch (Exception ee)
            {
                // Only failures before the thread starts land here, since exceptions inside the
                // thread are handled there.
                PlanNextSync(null, null);
                Due_WPFUtils.GuiErrorMessageBox(_log, "Export (timer tick)", null, ee);
            } 
            finally
            {
                // Runs as soon as the handler leaves, whether after an early return, an error or
                // starting the thread. It marks when the tick handler left, not when the
                // background sync finishes, and through the end-date setter it recomputes
                // NextSyncDate from now.
                LastSyncEndDate = DateTime.Now;
            }
        }

        /// <summary>
        /// The upload response takes precedence over the download response for the service load and
        /// next-availability figures. With neither, the method returns early and the timer keeps
        /// its current interval.
        /// </summary>
        private void PlanNextSync(Due_SyncToolDownloadResult downloadResult, Due_SyncToolUploadResult uploadResult)
        {
            bool hasInfo = false;

            if (uploadResult != null && uploadResult.EnqueuedSyncToolCommandsServiceResponse != null)
            {
                ServicePercentualLoad = uploadResult.EnqueuedSyncToolCommandsServiceResponse.ServicePercentualLoad;
                ServiceNextGrantedAvailability = uploadResult.EnqueuedSyncToolCommandsServiceResponse.ServiceNextGrantedAvailability;
                hasInfo = true;
            }

            if (!hasInfo && downloadResult != null && downloadResult.EnqueuedSyncToolCommandsServiceResponse != null)
            {
                ServicePercentualLoad = downloadResult.EnqueuedSyncToolCommandsServiceResponse.ServicePercentualLoad;
                ServiceNextGrantedAvailability = downloadResult.EnqueuedSyncToolCommandsServiceResponse.ServiceNextGrantedAvailability;
                hasInfo = true;
            }

            if (!hasInfo)
                return;

            // The delay is the configured interval unless the service's next granted slot is
            // further away. With a 300-second interval, a slot 20 minutes ahead gives a
            // 1200-second interval, while a slot 2 minutes ahead or already past keeps 300
            // seconds.
            var defaultDelay = TimeSpan.FromSeconds(ExportTimerIntervalSeconds);
            var now = DateTime.Now;
            if (ServiceNextGrantedAvailability > now)
            {
                var plannedSpan = ServiceNextGrantedAvailability - now;
                if (plannedSpan.TotalSeconds > ExportTimerIntervalSeconds) // verifico che la programmazione mi porti ad un ritardo maggiore della deafult
                    defaultDelay = plannedSpan; // allora uso questo tempo come la prossima
            }
            // Assigned on every call that has service info, so a long delay from one response goes
            // back to the configured interval with the next response whose slot is nearer.
            // NextSyncDate is not recomputed here.
            _exportTimer.Interval = defaultDelay;
        }

        /// <summary>
        /// Goes through the same idle and enabled checks as a timer tick and does not itself touch
        /// the timer.
        /// </summary>
        public void ForceManualExport()
        {
            ExportTick(null, null);
        }

        private void EnsureSyncToolManager()
        {
            // Each Ensure method compares GetType() for equality, so only instances of exactly
            // that type count. A subclass instance already in Managers would not stop the pooled
            // instance from being added.
            if (Managers.Count(m => m.GetType() == typeof(Due_SyncToolManager)) == 0)
                Managers.Add(SyncToolManager);
        }

        private void EnsureDbVersionManager()
        {
            if (Managers.Count(m => m.GetType() == typeof(Due_DbVersionManager)) == 0)
                Managers.Add(DbVersionManager);
        }

        private void EnsureXmlRecordCommandsExecutionManager()
        {
            if (Managers.Count(m => m.GetType() == typeof(Due_XmlRecordCommandsExecutionManager)) == 0)
                Managers.Add(SyncToolManager.XmlRecordCommandsExecutionManager);
        }

        private void EnsureSyncToolStatsDbPersister()
        {
            if (Managers.Count(m => m.GetType() == typeof(Due_SyncToolManager.Due_SyncToolStatsDbPersister)) == 0)
                Managers.Add(StatsDbPersister);
        }

        #endregion // Manager

        #region GUIs

        protected override void LoadGuis()
        {
            base.LoadGuis();

            // Added after whatever the base class registers.
            Guis.Add(new Due.SyncTool.Wpf.Due_SyncToolGUI());
            Guis.Add(new Due.SyncTool.Wpf.Due_SyncToolStateGUI());
        }

        protected override void LoadConfigGuis()
        {
            base.LoadConfigGuis();

            // Forza la presenza dei controlli minimi per la configurazione
            ConfigGuis.Add(new Due.SyncTool.Wpf.Due_SyncToolConfigHookGUI());
            ConfigGuis.Add(new Due.SyncTool.Wpf.Due_SyncToolConfigServiceGUI());
        }

        #endregion // GUIs
    }

    /// <summary>
    /// Shared base for the sync tool's WPF controls, giving them access to the plugin and to the
    /// pooled managers.
    /// </summary>
    public class Due_SyncToolBaseGUI : Due_UserWpfControl
    {
        public override string ToString()
        {
            // Returns DisplayName, so lists or combo boxes that show the control as text display
            // its name.
            return DisplayName;
        }

        public Due_SyncToolWpfPlugin SyncToolWpfPlugin
        {
            get
            {
                return PluginsManager.GetPlugin<Due_SyncToolWpfPlugin>();
            }
        }

        public Due_SyncToolManager SyncToolManager
        {
            get
            {
                // Unlike the plugin's property, this only looks the manager up in the pool and
                // never creates one.
                return Due_ManagersPool.GetManager<Due_SyncToolManager>();
            }
        }

        public Due_CatalogManager CatalogManager
        {
            get
            {
                return Due_ManagersPool.GetManager<Due_CatalogManager>();
            }
        }
    }
    #endregion // Plugin & GUI WPF
}
