/*
 * MEF-exported WPF plugin that registers the importer manager, its GUI and configuration GUI, and
 * repeats imports with a dispatcher timer. LoadManagers reuses or creates the pooled manager and
 * subscribes to its Stopped event. It also creates the timer stopped and starts it only when
 * AutoStartOnStartup is set. A tick that finds the manager able to start stops the timer and
 * starts an import. When the manager raises Stopped and LoopMode is on, the timer is started
 * again, so each wait of LoopModeIntervalSeconds begins after a run ends.
 */
using Due.MEF;
using Due.Sys;
using log4net;
using log4net.Config;
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Security.Policy;
using System.Windows;


namespace Due.XmlFilesTransactionImporter
{
	[ExportMetadata("GuiType", "WPF")]
	[ExportMetadata("Group0", "Plugins")]
	[ExportMetadata("Group1", "Tools")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginXmlFilesTransactionImporter;component/Res/Images/Due_XmlFilesTransactionsImporterWpfPlugin.png")]
	[Export(typeof(Due_IPlugin))]
	[PartCreationPolicy(CreationPolicy.Shared)]
	public sealed class Due_XmlFilesTransactionsImporterWpfPlugin : Due_BasePlugin, Due_IStartable, Due_IStoppable
	{
		static readonly ILog _log = LogManager.GetLogger(typeof (Due_XmlFilesTransactionsImporterWpfPlugin));

		/// <summary>
		/// Created once in LoadManagers; IsLoopModeTimerEnabled, StartLoopModeTimer and
		/// StopLoopModeTimer read it directly, so they need LoadManagers to have run first.
		/// </summary>
		System.Windows.Threading.DispatcherTimer _loopModeTimer;

        public Due_XmlFilesTransactionsImporterWpfPlugin()
        {
         
        }

		/// <summary>
		/// Indica la priorità di caricamento del plugin, meno è meglio è e non ci sono limiti di sorta.
		/// </summary>
		public override Int32 LoadPriority
		{
		    get
		    {
		        return 4650;
		    }
		}

		/// <summary>
		/// Indica il dialog secondi per l'intervallo di esecuzione in loopmode
		/// </summary>
		public int LoopModeIntervalSeconds
		{
			get
			{
                // Defaults to 600 seconds, so with no stored setting a new run starts ten minutes
                // after the previous one stops.
                return GetAbsoluteSetting<Int32>("LoopModeIntervalSeconds", 600);
			}
		    set
		    {
		        if (GetAbsoluteSetting<Int32>("LoopModeIntervalSeconds") == value) return;

		        SetAbsoluteSetting("LoopModeIntervalSeconds", value);
		        OnPropertyChanged("LoopModeIntervalSeconds");
                OnPropertyChanged("LoopModeIntervalTS");

                // A timer that already exists takes the new interval at once; otherwise the
                // interval is applied when LoadManagers creates the timer.
                if (_loopModeTimer != null)
                {
                    _loopModeTimer.Interval = LoopModeIntervalTS;
                }
		    }
		}

        public TimeSpan LoopModeIntervalTS
        {
            get
            {
                return TimeSpan.FromSeconds(LoopModeIntervalSeconds);
            }
        }

		public bool LoopMode
		{
			get
			{
				// Defaults to true; it only decides whether the timer restarts after a run stops,
				// not whether it starts at load.
				return GetAbsoluteSetting("LoopMode", true);
			}
            set
            {
                if (GetAbsoluteSetting("LoopMode", true) == value) return;

                SetAbsoluteSetting("LoopMode", value);

                OnPropertyChanged("LoopMode");
            }
		}

        public bool IsLoopModeTimerEnabled
        {
            get
            {
                return _loopModeTimer.IsEnabled;
            }
        }

		public bool AutoStartOnStartup 
		{
			get 
			{
                return GetAbsoluteSetting("AutoStartOnStartup", false);
			}
            set
            {
                if (GetAbsoluteSetting("AutoStartOnStartup", false) == value) return;

                SetAbsoluteSetting("AutoStartOnStartup", value);

                OnPropertyChanged("AutoStartOnStartup");
            }
		}

		public override Boolean NeedsAtLeastOneManager
		{
			get { return true; }
		}

		public override Boolean NeedsAtLeastOneGui
		{
			get { return true; }
		}

		public override Boolean NeedsAtLeastOneConfigGui
		{
			get { return true; }
		}

		public override Uri HelpUri
		{
			get { return GetDefaultLocalHelpUri(); }
		}

        public Due_XmlFilesTransactionsImporterManager ImporterManager
        {
            get
            {
                // Looks up the shared pool on every access and adds a new manager only when none
                // is registered, so all callers get the same instance.
                Due_XmlFilesTransactionsImporterManager mgr = Due_ManagersPool.GetManager<Due_XmlFilesTransactionsImporterManager>();
                if (mgr == null)
                {
                    mgr = Due_ManagersPool.AddManager(new Due_XmlFilesTransactionsImporterManager());
                }
                return mgr;
            }
        }

		protected override void LoadManagers()
		{
			base.LoadManagers();

			// The Stopped handler is attached only when the manager is added here, so a manager
			// already in the list gets no second subscription.
			if (Managers.Where(m => m.GetType() == typeof(Due_XmlFilesTransactionsImporterManager)).Count() == 0)
			{
				Managers.Add(ImporterManager);
                ImporterManager.Stopped += new EventHandler(ImporterManager_Stopped);
			}

			if (_loopModeTimer == null)
			{
				_loopModeTimer = new System.Windows.Threading.DispatcherTimer();
				// Stopping the new timer at once raises the IsLoopModeTimerEnabled notification
				// and TimerStopped when the plugin loads.
				StopLoopModeTimer();
				_loopModeTimer.Tick += StartByLoopMode;
				_loopModeTimer.Interval = LoopModeIntervalTS;
				if (AutoStartOnStartup)
				{
					StartLoopModeTimer();
				}
			}
		}

        void ImporterManager_Stopped(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from restarting the timer are logged so they do not reach the manager
                // raising Stopped.
                if (LoopMode)
                {
                	StartLoopModeTimer();
                }
            }
            catch (Exception ex)
            {
                _log.Error("ImporterManager_Stopped", ex);
            }
        }

		protected override void LoadGuis()
		{
			base.LoadGuis();

            Guis.Add(new Due_XmlFilesTransactionImporterGui());
		}

		protected override void LoadConfigGuis()
		{
			base.LoadConfigGuis();

            ConfigGuis.Add(new Due_XmlFilesTransactionImporterConfigGui());
		}

		private void StartByLoopMode(Object sender, EventArgs e)
		{
			try
			{
				// When the manager cannot start, the timer keeps running and the next tick tries
				// again.
				if (ImporterManager.CanStart)
				{
					GC.Collect();
                    // The timer is stopped before the run so no tick fires during it;
                    // ImporterManager_Stopped restarts it when LoopMode is on.
                    StopLoopModeTimer();
					this.Start();
				}
			}
			catch (Exception ex)
			{
				_log.Error("StartByLoopMode: " + ex.Message, ex);
				// Errors are logged and shown in a message box, and the timer stays in whatever
				// state it had reached.
				MessageBox.Show(ex.Message);

			}
		}

		#region IStartable Members

		public void Start()
		{
			// Stop comes first, so the manager's Enabled flag is cleared and Stopping is raised
			// before Start checks CanStart.
			this.Stop();
			ImporterManager .Start();
		}

		#endregion

		#region IStoppable Members

		public void Stop()
		{
			ImporterManager.Stop();
		}

		#endregion


		void StopLoopModeTimer()
		{
			_loopModeTimer.Stop();
			try
			{
				OnPropertyChanged("IsLoopModeTimerEnabled");
				if (TimerStopped != null)
				{
					// TimerStopped and TimerStarted are raised with null event arguments, and
					// handler exceptions are logged, not passed on.
					TimerStopped(this, null);
				}
			}
			catch (Exception ex)
			{
				_log.Error("StopTimer. Error raising event TimerStopped", ex);
			}
		}

		void StartLoopModeTimer()
		{
			_loopModeTimer.Start();
			try
			{
                OnPropertyChanged("IsLoopModeTimerEnabled");
				if (TimerStarted != null)
				{
					TimerStarted(this, null);
				}
			}
			catch (Exception ex)
			{
				_log.Error("StartTimer. Error raising event TimerStarted", ex);
			}
		}

        public event EventHandler TimerStarted;
        public event EventHandler TimerStopped;
	}
}
