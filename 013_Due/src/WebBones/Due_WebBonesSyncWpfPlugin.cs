using Due.MEF;
using Due.Sys;
using Due.Utils;
using log4net;
using System;
using System.ComponentModel.Composition;
using System.Linq;

namespace Due.WebBones
{
    /// <summary>
    /// Plugin para Due WebBones Sync.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "Tools")]
    [Export(typeof(Due_IPlugin))]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginWebBonesSync;component/Res/Images/Due_WebBonesSyncWpfPlugin.png")]
    [ExportMetadata("GuiType", "WPF")]    
    public sealed class Due_WebBonesSyncWpfPlugin : Due_BasePlugin, Due_IStartable, Due_IStoppable
    {
        #region Events

        /// <summary>
        /// Fires when timer is started.
        /// </summary>
        public event EventHandler TimerStarted;

        /// <summary>
        /// Fires when timer is stopped.
        /// </summary>
        public event EventHandler TimerStopped;
        #endregion Events

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Due_WebBonesSyncWpfPlugin() : base()
        {
            
        }
        #endregion Constructors

        #region Public IBasePlugin methods & properties

        public override int LoadPriority
        {
            get
            {
                return 4500;
            }
        }

        #region Loop mode
        /// <summary>
        /// Gets o sets the interval time to check new orders for publication in seconds.
        /// </summary>
        public int LoopModeIntervalSeconds
        {
            get
            {
                return GetAbsoluteSetting<int>("LoopModeIntervalSeconds", 600);
            }
            set
            {
                // The value is compared without a default, unlike the getter, which defaults to
                // 600.
                if (GetAbsoluteSetting<int>("LoopModeIntervalSeconds") == value) { return; }
                SetAbsoluteSetting<int>("LoopModeIntervalSeconds", value);
                OnPropertyChanged("LoopModeIntervalSeconds");
                // LoopModeIntervalTS is derived from this setting, so its change notification is
                // raised as well.
                OnPropertyChanged("LoopModeIntervalTS");
                // A running timer picks up the new interval at once. Before LoadManagers has run
                // there is no timer yet, and the value is only stored.
                if (_loopModeTimer != null)
                {
                    _loopModeTimer.Interval = LoopModeIntervalTS;
                }
            }
        }

        /// <summary>
        /// Gets the interval time to check new orders for publication.
        /// </summary>
        public TimeSpan LoopModeIntervalTS
        {
            get
            {
                return TimeSpan.FromSeconds(LoopModeIntervalSeconds);
            }
        }

        /// <summary>
        /// Gets or sets the loop mode. If true the plugin runs automatically in loop checking new orders to publish.
        /// </summary>
        public bool LoopMode
        {
            get
            {
                return GetAbsoluteSetting<bool>("LoopMode", true);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("LoopMode", true) == value) { return; }
                SetAbsoluteSetting<bool>("LoopMode", value);
                OnPropertyChanged("LoopMode");                
            }
        }

        /// <summary>
        /// True is the loop mode timer is enabled.
        /// </summary>
        public bool IsLoopModeTimerEnabled
        {
            get
            {
                // This is valid only after LoadManagers has created the timer. Before that,
                // _loopModeTimer is null.
                return _loopModeTimer.IsEnabled;
            }
        }
        #endregion Loop mode

        /// <summary>
        /// Gets or sets if plugin fires the timer to check orders when it starts. Still needs the LoopMode to be true.
        /// </summary>
        public bool AutoStartOnStartup
        {
            get
            {
                return GetAbsoluteSetting<bool>("AutoStartOnStartup", false);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("AutoStartOnStartup", false) == value) { return; }
                SetAbsoluteSetting<bool>("AutoStartOnStartup", value);
                OnPropertyChanged("AutoStartOnStartup");
            }
        }

        public override bool NeedsAtLeastOneManager
        {
            get
            {
                return true;
            }
        }

        public override bool NeedsAtLeastOneGui
        {
            get
            {
                return true;
            }
        }

        public override bool NeedsAtLeastOneConfigGui
        {
            get
            {
                return true;
            }
        }

        public override Uri HelpUri
        {
            get
            {
                return GetDefaultLocalHelpUri();
            }
        }

        #region Plugin
        /// <summary>
        /// Gets a Singleton instance of <see cref="Due_WebBonesSyncManager"/> manager.
        /// </summary>
        public Due_WebBonesSyncManager WebBonesSyncManager
        {
            get
            {
                // The manager is shared through Due_ManagersPool. The first read creates and
                // registers it, so reading this property has that side effect.
                Due_WebBonesSyncManager manager = Due_ManagersPool.GetManager<Due_WebBonesSyncManager>();

                if (manager == null)
                {
                    // AddManager's return value is used, so the instance the pool actually holds
                    // is returned.
                    manager = Due_ManagersPool.AddManager<Due_WebBonesSyncManager>(new Due_WebBonesSyncManager());
                }

                return manager;
            }
        }
        #endregion Plugin        

        #endregion

        #region Internal methods & properties

        /// <summary>
        /// Load plugin managers.
        /// </summary>
        protected override void LoadManagers()
        {
            base.LoadManagers();

            // This guard keeps the manager from being added twice and keeps Stopped from being
            // subscribed twice, which would restart the timer twice per run.
            if (Managers.Count(m => m.GetType() == typeof(Due_WebBonesSyncManager)) == 0)
            {
                Managers.Add(WebBonesSyncManager);
                WebBonesSyncManager.Stopped += WebBonesSyncManager_Stopped;
                
			}

            if (_loopModeTimer == null)
            {
                // The timer is created only once, so repeated LoadManagers calls never add a
                // second Tick handler or reset a running timer.
                _loopModeTimer = new System.Windows.Threading.DispatcherTimer();
                // Stopping the just-created timer raises IsLoopModeTimerEnabled and TimerStopped,
                // so bound screens and listeners start from the stopped state.
                StopLoopModeTimer();

                // Loop cycle: a tick stops the timer and starts the manager. When the manager
                // raises Stopped, the timer is restarted. The interval is therefore counted from
                // the end of one run, not from its start, and runs never overlap.
                _loopModeTimer.Tick += StartByLoopMode;
                _loopModeTimer.Interval = LoopModeIntervalTS;

                // Only the timer is started here. The first sync happens one full interval later:
                // with the default 600 seconds, ten minutes after loading.
                if (AutoStartOnStartup)
                {                    
                    // en caso de que esté configurado para que arranque al inicio de la aplicación
                    // el arranque se hace una vez completado el proceso de plugin
                    StartLoopModeTimer();
                }
            }
        }

        void WebBonesSyncManager_Stopped(object sender, EventArgs e)
        {
            try 
            {
                // The timer is restarted only while LoopMode is on. Turning LoopMode off lets the
                // current run finish and then leaves the timer stopped.
                if (LoopMode)
                {
                    StartLoopModeTimer();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so a failure while restarting the timer
                // does not escape from the manager's Stopped event.
                _log.Error("WebBonesSyncManager_Stopped", ex);
            }
        }

        /// <summary>
        /// Loads plugin Gui instances.
        /// </summary>
        protected override void LoadGuis()
        {
            base.LoadGuis();

            Guis.Add(new Due_WebBonesCatalogSyncGui());
            Guis.Add(new Due_WebBonesOrdersSyncGui());            
        }

        /// <summary>
        /// Loads plugin Gui instances to configure plugin settings.
        /// </summary>
        protected override void LoadConfigGuis()
        {
            base.LoadConfigGuis();

            ConfigGuis.Add(new Due_WebBonesSyncConfig());
            ConfigGuis.Add(new Due_WebBonesCatalogSyncConfig());
            ConfigGuis.Add(new Due_WebBonesOrdersSyncConfig());
        }

        #region Timer
        /// <summary>
        /// Intenta arrancar el Manager siempre y cuando no tenga timer iniciado.
        /// </summary>
        private void StartByLoopMode(object sender, EventArgs e)
        {
            try
            {
                // no puede arrancar si el Manager no puede hacerlo (independientemente del temporizador).
                if (WebBonesSyncManager.CanStart)
                {
                    GC.Collect(); // por lo que observo parece que se usa memoria que se quedaba retenida en algún momento.

                    // The timer is stopped before Start so that ticks during a long run cannot
                    // trigger a second start.
                    StopLoopModeTimer();
                    Start();
                }
            }
            catch (Exception ex)
            {
                _log.Error("StartByLoopMode: " + ex.Message, ex);
                // The tick runs on the dispatcher (UI) thread, so a message box can be shown here.
                // Without this catch, the exception would surface on the dispatcher.
                System.Windows.MessageBox.Show(ex.Message); // por si hay que avisar en pantalla especialmente de excepciones en ejecución bajo temporizador.
            }
        }
        #endregion Timer

        #region Control
        /// <summary>
        /// Start plugin.
        /// </summary>
        public void Start()
        {         
            // Start always stops the manager first, so calling it while a run is active restarts
            // that run.
            Stop(); // se para antes de arrancar por lo que pueda ser.
            WebBonesSyncManager.Start();                        
        }

        /// <summary>
        /// Stops plugin.
        /// </summary>
        public void Stop()
        {
            WebBonesSyncManager.Stop();            
        }

        private void StopLoopModeTimer()
        {
            // The timer state changes before the notifications are raised, so a failing listener
            // cannot leave the timer running.
            _loopModeTimer.Stop();

            try
            {
                OnPropertyChanged("IsLoopModeTimerEnabled");
                if (TimerStopped != null) { TimerStopped(this, null); }
            }
            catch(Exception ex)
            {
                // Listener errors are logged, not thrown, so the caller's start or stop sequence
                // continues.
                _log.Error("StopTimer. Error raising event TimerStopped", ex);
            }
        }

        private void StartLoopModeTimer()
        {
            // The timer state changes before the notifications are raised, so listeners read
            // IsEnabled as true.
            _loopModeTimer.Start();

            try
            {
                OnPropertyChanged("IsLoopModeTimerEnabled");
                if (TimerStarted != null) { TimerStarted(this, null); }
            }
            catch(Exception ex)
            {
                _log.Error("StartTimer. Error raising event TimerStarted", ex);
            }
        }

        /// <summary>
        /// Delegate.
        /// </summary>
        delegate void MyDelegate();
        #endregion Control

        #endregion Internal methods & properties
            
        #region Private fields
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_WebBonesSyncWpfPlugin));
        private System.Windows.Threading.DispatcherTimer _loopModeTimer;
        #endregion Private fields
    }
}
