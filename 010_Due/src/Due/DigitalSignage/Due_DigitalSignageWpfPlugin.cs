/*
 * Registers the digital signage plugin for composition as a single shared WPF instance and drives
 * the slideshow. When managers load, it makes sure a signage manager exists with a usable master
 * pages folder and page name. It then creates one dispatcher timer whose interval and on/off state
 * come from settings. Each tick advances the manager's playlist and raises UpdateGui with the new
 * current item for the displays to show. The interval and enabled settings are persisted, and
 * changing either one updates the running timer at once.
 */
using System;
using System.Linq;
using Due.MEF;
using System.ComponentModel.Composition;
using Due.Sys;
using System.Windows;
using Due.Events;
using System.Windows.Threading;
using log4net;
using System.IO;
using Due.Utils;

namespace Due.DigitalSignage
{
    [Export(typeof(Due_IPlugin))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("DataProvider", typeof(Due_DigitalSignageManager))]
    [ExportMetadata("Group0", "Plugins")]
    [ExportMetadata("Group1", "Tools")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginDigitalSignage;component/Res/Images/DigitalSigned.png")]
    public sealed class Due_DigitalSignageWpfPlugin : Due_BasePlugin
    {
        private static ILog _log = LogManager.GetLogger(typeof(Due_DigitalSignageWpfPlugin));

        #region eventi
        /// <summary>
        /// Raised from SlideTick on the timer's dispatcher thread after each playlist step.
        /// </summary>
        public event EventHandler<Due_DigitalSignageEventArgs> UpdateGui;
        #endregion
        /// <summary>
        /// Created once in LoadManagers; the setters check for null because settings can change
        /// before that.
        /// </summary>
        private DispatcherTimer _slideTimer;
        delegate void MyDelegate();

        public Due_DigitalSignageWpfPlugin()
            : base()
        {

        }

        #region aliases

        public int SlideTimerMinimumIntervalSeconds
        {
            // non posso salvare un valore minore di 3 secondi altrimenti rischio di avere problemi con il caricamento delle pagine html
            get { return 3; }
        }

        public override int LoadPriority
        {
            get { return 6000; }
        }

        public int SlideTimerMaximumIntervalSeconds
        {
            get
            {
                return 120;
            }
        }

        public int SlideTimerDefaultIntervalSeconds
        {
            get { return 10; }
        }

        /// <summary>
        /// The stored value is clamped to at least 3 seconds and written back, so a stored 1 is
        /// returned and saved as 3.
        /// </summary>
        public int SlideTimerIntervalSeconds
        {
            get
            {
                int res = GetAbsoluteSetting<int>("SlideTimerIntervalSeconds", SlideTimerDefaultIntervalSeconds);
                res = Due_MathUtils.Constraint(res, SlideTimerMinimumIntervalSeconds, int.MaxValue);

                // aggiorno il valore corretto, in caso sia stato sbagliato
                SetAbsoluteSetting<int>("SlideTimerIntervalSeconds", res);

                return res;
            }
            // The new value is compared with the raw stored value and then clamped, so setting 2
            // stores 3 and the running timer switches to 3 seconds at once.
            set
            {
                // se non ci sono aggiornamenti non faccio nulla
                if (GetAbsoluteSetting<int>("SlideTimerIntervalSeconds", SlideTimerDefaultIntervalSeconds) == value)
                    return;

                int clampedSeconds = Due_MathUtils.Constraint(value, SlideTimerMinimumIntervalSeconds, int.MaxValue);
                SetAbsoluteSetting<int>("SlideTimerIntervalSeconds", clampedSeconds);
                if (_slideTimer != null)
                    _slideTimer.Interval = TimeSpan.FromSeconds(clampedSeconds);
                OnPropertyChanged("SlideTimerIntervalSeconds");
                // SlideTimerInterval is derived from this value, so its bindings are notified too.
                OnPropertyChanged("SlideTimerInterval");
            }
        }

        public TimeSpan SlideTimerInterval
        {
            get
            {
                return new TimeSpan(0, 0, SlideTimerIntervalSeconds);
            }
            // The cast truncates fractional seconds: 4.7 seconds is stored as 4, then clamped to
            // at least 3.
            set
            {
                this.SlideTimerIntervalSeconds = (Int32)value.TotalSeconds;
            }
        }

        /// <summary>
        /// Persisted switch, off by default; toggling it starts or stops an existing timer
        /// directly.
        /// </summary>
        public bool IsSlideTimerEnabled
        {
            get
            {
                return GetAbsoluteSetting<bool>("IsSlideTimerEnabled", false);
            }
            set
            {
                // se non ci sono aggiornamenti non faccio nulla
                if (GetAbsoluteSetting<bool>("IsSlideTimerEnabled", false) == value) return;
                SetAbsoluteSetting<bool>("IsSlideTimerEnabled", value);

                OnPropertyChanged("IsSlideTimerEnabled");

                // se ho un timer in ballo lo aggiorno in funzione dell'impostazione attuale
                if (_slideTimer != null)
                {
                    _slideTimer.IsEnabled = IsSlideTimerEnabled;
                }
            }
        }
        #endregion


        public override bool NeedsAtLeastOneManager
        {
            get { return true; }
        }

        public override bool NeedsAtLeastOneGui
        {
            get { return true; }
        }
        public override bool NeedsAtLeastOneConfigGui
        {
            get { return true; }
        }

        public override Uri HelpUri
        {
            get
            {
                return base.GetDefaultLocalHelpUri();
            }
        }


        /// <summary>
        /// Returns the pooled manager and registers a new one in the pool the first time, so this
        /// plugin and the GUIs share one instance.
        /// </summary>
        public Due_DigitalSignageManager DigitalSignageManager
        {
            get
            {
                Due_DigitalSignageManager dsManager = Sys.Due_ManagersPool.GetManager<Due_DigitalSignageManager>();
                if (dsManager == null)
                    dsManager = Sys.Due_ManagersPool.AddManager<Due_DigitalSignageManager>(new Due_DigitalSignageManager());
                return dsManager;
            }
        }


        /// <summary>
        /// Order matters: the manager and its folder settings must exist before the timer can tick
        /// and build pages.
        /// </summary>
        protected override void LoadManagers()
        {
            base.LoadManagers();

            EnsureDigitalSignageManager();

            // carico il timer che lancia la slide
            if (_slideTimer == null)
            {
                // A DispatcherTimer raises Tick on the dispatcher of the thread that created it,
                // so SlideTick runs on that thread.
                _slideTimer = new DispatcherTimer();
                // The interval is read here; later interval changes are applied to the
                // running timer by the interval setter.
                _slideTimer.Interval = TimeSpan.FromSeconds(SlideTimerIntervalSeconds);
                _slideTimer.Tick += SlideTick;
                _slideTimer.IsEnabled = IsSlideTimerEnabled;
            }
        }

        /// <summary>
        /// Returns without moving when the setting is off. Exceptions are logged so the timer keeps
        /// running, including the rejection of a null item when the playlist is empty, in which
        /// case UpdateGui is not raised.
        /// </summary>
        private void SlideTick(object sender, EventArgs e)
        {
            try
            {
                if (!IsSlideTimerEnabled)
                    return;

                if (DigitalSignageManager.MoveNext())
                {
                    Due_DigitalSignageEventArgs args = new Due_DigitalSignageEventArgs(DigitalSignageManager.Current);
                    if (UpdateGui != null) UpdateGui(this, args);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Adds the pooled manager to this plugin's list if none of that type is there, then fills
        /// in defaults. A missing master pages folder becomes the plugin's local Templates folder,
        /// and an empty page name becomes Default, so templates are read from
        /// Templates/Default/template.htm.
        /// </summary>
        private void EnsureDigitalSignageManager()
        {
            // mi assicuro che  esistano le impostazioni di default
            if (Managers.Count(m => m.GetType() == typeof(Due_DigitalSignageManager)) == 0)
            {
                Managers.Add(this.DigitalSignageManager);
            }

            if (!Directory.Exists(DigitalSignageManager.MasterPagesPath))
            {
                DigitalSignageManager.MasterPagesPath = Due.Sys.Due_ApplicationStaticEnvironment.GetPluginLocalDataFolder(this.GetType(), "Templates").FullName;
            }

            if (!Due_StringUtils.HasContent(DigitalSignageManager.DefaultMasterPageName))
            {
                DigitalSignageManager.DefaultMasterPageName = "Default";
            }
        }


        /// <summary>
        /// Adds the two display GUIs after any the base class loads.
        /// </summary>
        protected override void LoadGuis()
        {
            base.LoadGuis();

            Guis.Add(new Wpf.Due_DigitalSignageGUI());
            Guis.Add(new Wpf.Due_DigitalSignageWindow());
        }

        protected override void LoadConfigGuis()
        {
            base.LoadConfigGuis();

            ConfigGuis.Add(new Wpf.Due_DigitalSignageConfigGUI());
        }
    }
}
