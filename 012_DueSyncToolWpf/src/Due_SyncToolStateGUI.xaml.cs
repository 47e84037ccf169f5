/*
 * Shows the remote sync clients in a grid, with a manual refresh button and an optional 60-second
 * auto refresh. Execute, the command entry point, arms the refresh timer from the auto-update
 * checkbox and loads the grid once, and the checkbox handler toggles the same timer. Each timer
 * tick reloads the grid only while the control is visible and the UX mode is Ninja. The
 * server-info group binds to the shared plugin's properties.
 */
namespace Due.SyncTool.Wpf
{
    #region Imports

    using System;
    using System.Collections;
    using System.ComponentModel.Composition;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using Due.Data;
    using Due.MEF;
    using Due.Sys;
    using Due.Utils;
    using log4net;
    using Due.SyncTool;
    using Due.Web;

    #endregion // Imports

    [Export(typeof(Due_SyncToolStateGUI))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Tools")]
    [ExportMetadata("Group1", "SyncTool")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginSyncTool;component/Res/Images/SyncState_64x64.png")] // Icona del plugin
    public sealed partial class Due_SyncToolStateGUI : Due_SyncToolBaseGUI, Due_IHasDisplayName
    {
        private delegate void MyDelegate();

        private DispatcherTimer _guiRefreshTimer = new DispatcherTimer();

        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_SyncToolGUI));

        public Due_SyncToolStateGUI()
        {
            InitializeComponent();

            // Mi assicuro la presenza del plugin
            ServerInfoGB.DataContext = SyncToolWpfPlugin;

            // The timer starts disabled, so nothing refreshes until Execute or the checkbox
            // enables it.
            _guiRefreshTimer.IsEnabled = false;
            _guiRefreshTimer.Interval = TimeSpan.FromSeconds(60);
            _guiRefreshTimer.Tick += GuiRefreshTimer_Tick;
        }

        #region Metodi

        public void GuiRefreshTimer_Tick(object sender, EventArgs e)
        {
            // Invoke runs the body on this control's dispatcher and blocks until it is done. A
            // hidden control or a non-Ninja mode skips the reload without disabling the timer.
            Dispatcher.Invoke(new MyDelegate(delegate
            {
                if (IsVisible && UXManager.UserExperienceMode == Due_UXMode.Ninja)
                {
                    try
                    {
                        LoadData();
                    }
                    catch (Exception ee)
                    {
                        Due_WPFUtils.GuiErrorMessageBox(_log, "GuiRefreshTimer_Tick", null, ee);
                    }
                } 
            }));
        }
        private void LoadData()
        {
            // Replaces the grid's items with a fresh import on each call. SyncToolManager here
            // comes from the pool without being created, so the plugin must have loaded its
            // managers first.
            ClientsDG.ItemsSource = SyncToolManager.SyncToolClientsManager.ImportRemoteClients(true);
        }

        #endregion // Metodi

        #region Commands

        [Due_CommandDelegate("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, System.Collections.Hashtable parameters)
        {
            Dispatcher.Invoke(new MyDelegate(delegate
            {
                try
                {
                    // A null IsChecked is passed with false as fallback, so an indeterminate
                    // checkbox leaves auto refresh off.
                    _guiRefreshTimer.IsEnabled = Due_MathUtils.ToBoolNotNullable(this.AutoUpdateCB.IsChecked, false);
                    LoadData();
                }
                catch (Exception ee)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia degli aggiornamenti pendenti", ee);
                }
            }));
            
            // Returns true even when loading failed, since the error is handled inside the invoked
            // delegate.
            return true;
        }

        #endregion // Commands

        #region Events

        private void RefreshBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ee)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia degli aggiornamenti pendenti", ee);
            }
        }

        private void AutoUpdateCB_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only the timer state changes here; the grid is not reloaded until the next tick
                // or refresh.
                _guiRefreshTimer.IsEnabled = Due_MathUtils.ToBoolNotNullable(this.AutoUpdateCB.IsChecked, false);
            }
            catch (Exception ee)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore modifica stato timer", "Impossibile attivare/disattivare il timer dell'interfaccia degli aggiornamenti pendenti", ee);
            }
        }

        #endregion // Events
    }
}
