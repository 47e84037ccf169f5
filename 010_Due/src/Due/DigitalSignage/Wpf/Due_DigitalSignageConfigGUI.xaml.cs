/*
 * Settings screen for the signage plugin, exported once for composition as a WPF GUI. Its
 * constructor binds the automation group to the plugin's timer settings and binds the rules and
 * current-item groups to the pooled manager, so edits go straight into their settings. The buttons
 * save all managers' settings, open the master pages folder and restart the playlist.
 */
using System;
using System.Collections;
using System.ComponentModel.Composition;
using System.Windows;
using Due.Sys;
using Due.Utils;
using Due.Windows.Forms;
using log4net;

namespace Due.DigitalSignage.Wpf
{
    [Export(typeof(Due_DigitalSignageConfigGUI))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Settings")]
    [ExportMetadata("Group1", "DigitalSignage")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginDigitalSignage;component/Res/Images/DigitalSignedConfig.png")]
    public sealed partial class Due_DigitalSignageConfigGUI : Due_DigitalSignageBaseGUI, Due_IHasDisplayName
    {
        delegate void MyDelegate();

        static readonly ILog _log = LogManager.GetLogger(typeof(Due_DigitalSignageConfigGUI));


        #region metodi

        /// <summary>
        /// Data contexts are set after InitializeComponent, when the named groups exist.
        /// </summary>
        public Due_DigitalSignageConfigGUI()
            : base()
        {
            InitializeComponent();

            AutomationGB.DataContext = DigitalSignageWpfPlugin;
            RulesGB.DataContext = DigitalSignageManager;
            CurrentGB.DataContext = DigitalSignageManager;
        }

        #region comandi

        /// <summary>
        /// Command entry point: marshals LoadSettings onto the UI thread with a blocking Invoke,
        /// shows any error in a message box, and returns true even then.
        /// </summary>
        [Due_CommandDelegate("Execute")]
        public object Execute(object caller, Sys.Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            // si ha richiesto di inizializzare questa finestra di dialogo
            // prima devo caricare le impostazioni attuali per metterle a video
            this.Dispatcher.Invoke(new MyDelegate(() =>
            {
                try
                {
                    LoadSettings();
                }
                catch (Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia di configurazione", ex);
                }
            }));
                        

            return true;
        }
        #endregion

        /// <summary>
        /// Carica le impostazioni correnti all'interno della configurazione
        /// </summary>
        void LoadSettings()
        {
            this.Dispatcher.Invoke(new MyDelegate(() =>
            {

            }));
        }

        /// <summary>
        /// Salva le impostazioni di configurazione
        /// </summary>
        void SaveSettings()
        {
            // The save call sits outside the inner try, so its exceptions leave Invoke and reach
            // the message box in SaveBTN_Click.
            this.Dispatcher.Invoke(new MyDelegate(() =>
            {
                Due_SettingsHandler.SaveFromManagersAndReload();

                try
                {
                    ShowMessage(_log, Due_StringUtils.OK, "Impostazioni salvate e verificate con successo");
                }
                catch (Exception ex)
                {
                    ShowWarning(_log, "Errore", ex.Message);
                }
            }));
        }

        protected override void ApplyUXRules(Due_UXMode mode)
        {
            base.ApplyUXRules(mode);
        }

        private void SaveBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SaveSettings();
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Save error", "Cannot correctly save configuration", ex);
            }
        }

        /// <summary>
        /// Goes through the plugin's manager property, which adds a manager to the pool if none is
        /// there yet.
        /// </summary>
        private void MasterPagesPathExploreBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Due_FileSystemUtils.ExplorePath(DigitalSignageWpfPlugin.DigitalSignageManager.MasterPagesPath);
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Open error", "Cannot correctly open path", ex);
            }
        }

        /// <summary>
        /// Clears the playlist; the next timer tick rebuilds it from the database and regenerates
        /// every page.
        /// </summary>
        private void RestartBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DigitalSignageManager.Reset();
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Restart error", "Cannot correctly restart", ex);
            }
        }
        #endregion
    }
}
