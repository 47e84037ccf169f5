/*
 * A WPF settings page for SyncTool, exported through MEF as one shared instance whose metadata
 * places it under Settings/SyncTool. The constructor binds each group box to either the manager or
 * the plugin. The host calls Execute, which refreshes a status message describing the hook state
 * and the user mode. Saving persists the client settings and then aligns the server with them. The
 * force-upgrade and hook buttons either run a server upgrade after confirmation or redirect to the
 * hook configuration page's own Execute command through the main window.
 */
#region Using directives

using System;
using System.Windows;
using System.ComponentModel.Composition;

using Due.Sys;
using Due.Data;
using Due.Utils;
using Due.Windows.Forms;

#endregion

namespace Due.SyncTool.Wpf
{
    /// <summary>
    /// Interaction logic for Due_SyncToolConfigServiceGUI.xaml
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(Due_SyncToolConfigServiceGUI))]
    [ExportMetadata("Group1", "SyncTool")]
    [ExportMetadata("Group0", "Settings")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginSyncTool;component/Res/Images/link_go.png")]
    [ExportMetadata("GuiType", "WPF")]
    public sealed partial class Due_SyncToolConfigServiceGUI :
        Due_SyncToolBaseGUI,
        Due_IHasDisplayName
    {
        #region Fields

        /// <summary>
        /// The shared logger that every error and message box below writes through.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_SyncToolConfigHookGUI));

        /// <summary>
        /// Gives the lambdas a concrete delegate type, because Dispatcher.Invoke takes a Delegate
        /// and not a bare lambda.
        /// </summary>
        private delegate void MyDelegate();

        #endregion

        #region .ctor

        public Due_SyncToolConfigServiceGUI()
        {
            InitializeComponent();

            #region Data binding

            // The XAML bindings inside these group boxes resolve against the manager; the
            // automation and error groups below resolve against the plugin instead.
            RulesGB.DataContext = SyncToolManager;
            RestartGB.DataContext = SyncToolManager;
            ExportRulesGB.DataContext = SyncToolManager;
            ImportRulesGB.DataContext = SyncToolManager;

            RemoteServiceGB.DataContext = SyncToolManager;
            AutomationGB.DataContext = SyncToolWpfPlugin;

            ExportErrorsGB.DataContext = SyncToolWpfPlugin;
            ImportErrorsGB.DataContext = SyncToolWpfPlugin;
            AutomaticallyHandleDeadLockOnImportCB.DataContext = SyncToolManager;

            #endregion
        }

        #endregion

        #region Commands

        /// <summary>
        /// Marks this method as the command target named "Execute". HookBTN_Click locates the hook
        /// page's method through the same attribute.
        /// </summary>
        [Due_CommandDelegate("Execute")]
        public object Execute(
            object caller,
            Due_GuiCommandDefinition commandDefinition,
            System.Collections.Hashtable parameters)
        {
            // Dispatcher.Invoke runs synchronously on the UI thread, so controls can be touched
            // even when the host calls from another thread. Any failure is reported inside the
            // lambda, which is why the method still returns true.
            Dispatcher.Invoke(new MyDelegate(() =>
            {
                try
                {
                    LoadSettings();
                }
                catch (Exception ex0)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia di configurazione", ex0);
                }
            }
            ));
            //Ritorna sempre true perchè in caso di problemi avvisa l'utente nella parte di codice precedente
            return true;
        }
        #endregion

        #region Settings

        private void LoadSettings()
        {
            // When this is called from the UI thread, Dispatcher.Invoke runs the lambda
            // immediately rather than queueing it.
            Dispatcher.Invoke(new MyDelegate(() => 
            { 
                CheckHooking(); 
            }));
        }

        private void CheckHooking()
        {
            // Both queries share this data model, which is disposed when the block ends.
            using (Due_EntitiesDM dm = SyncToolManager.GetNewDataModel())
            {
                SyncToolHooksView[] validHooks = SyncToolManager.GetValidHooksViewList(dm);
                SyncToolHooksErrorsView[] hooksErrors = SyncToolManager.GetHooksErrorsList(dm);
                string message = string.Empty;
                bool visible = false;
                // The message builds up line by line. For example, with no valid hooks, some hook
                // errors and a non-advanced user, it holds four lines: not activated, errors, the
                // "Connessione SyncTool" hint and the advanced-mode note.
                if (!validHooks.HasElements())
                {
                    message += "La sincronia dati non è stata attivata nel corrente database.\r\n";
                    visible = true;
                }
                if(hooksErrors.HasElements())
                {
                    message += "Sono presenti errori nella configurazione.\r\n";
                    visible = true;
                }
                if (visible)
                {
                    // The hint is added only when at least one of the two problems above was
                    // found.
                    message += "Cliccare su \"Connessione SyncTool\" per attivare o ripristinare l'aggancio della sincronia dati.\r\n";
                }
                if (UXManager.UserExperienceMode != Due_UXMode.Advanced)
                {
                    message += "Per modificare la configurazione del servizio devi abilitare la modalità 'utente avanzato'\r\n";
                }
                MessageTB.Text = message;
                // The text block is collapsed whenever nothing was appended, that is, when hooks
                // are valid, there are no errors and the user is in advanced mode.
                MessageTB.Visibility = message.HasContent() ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private void SaveSettings()
        {
            // The settings are saved first, so that the server check that follows uses the values
            // just written. A failure while saving escapes Invoke and reaches the catch in
            // SaveBTN_Click. A failure while checking is shown only as a warning.
            Dispatcher.Invoke(new MyDelegate(() => 
            {
                //Salvataggio di tutte le impostazioni della parte client nel file impostazioni di SyncTool
                Due_SettingsHandler.SaveFromManagersAndReload();
                try
                {
                    //Effettuo la verifica del server, settando la sua modalità in modo da allinearlo a quanto configurato nella parte client
                    SyncToolManager.CheckWebServiceAvailability(true, true, true);
                    ShowMessage(_log, Due.Utils.Due_StringUtils.OK, "Impostazioni salvate e verificate con successo");
                }
                catch (Exception ex0)
                {
                    ShowWarning(_log, "Errore", ex0.Message);
                }

            }));
        }

        /// <summary>
        /// Runs when the experience mode changes. CheckHooking is repeated so that the
        /// advanced-mode note appears or disappears with the mode.
        /// </summary>
        protected override void ApplyUXRules(Due_UXMode mode)
        {
            base.ApplyUXRules(mode);
            CheckHooking();
            Visibility visible = mode == Due_UXMode.Advanced 
                ? Visibility.Visible 
                : Visibility.Collapsed;
            // Outside advanced mode, the editable settings, the save button and the force-upgrade
            // button are all hidden.
            MainSV.Visibility = visible;
            SaveBTN.Visibility = visible;
            ForceServerUpgradeBTN.Visibility = visible;
        }

        #endregion

        #region Controls

        private void SaveBTN_Click(object sender, RoutedEventArgs e)
        {
            try 
            { 
                SaveSettings(); 
            }
            catch (Exception ex0)
            { 
                Due_WPFUtils.GuiErrorMessageBox(_log, "Save error", "Cannot correctly save configuration", ex0);
            }
        }

        private void ForceServerUpgradeBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Button2 (No) is the default button, so pressing Enter does not start the
                // upgrade.
                if (System.Windows.Forms.MessageBox.Show("Sei sicuro di volere forzare un aggiornamento del server di SyncTool ?\r\nQuesta modifica potrebbe compromettere in modo irrecuperabile il database master.",
                    "Attenzione",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Warning, 
                    System.Windows.Forms.MessageBoxDefaultButton.Button2) 
                    == System.Windows.Forms.DialogResult.Yes)
                {
                    // The upgrade receives the application's SqlScripts resource folder and the
                    // plugin's local data folder.
                    var resources = Due_ApplicationStaticEnvironment.GetCurrentApplication().GetResourcesFolder("SqlScripts");
                    var dataFolder = Due_ApplicationStaticEnvironment.GetCurrentApplication().GetPluginLocalDataFolder(SyncToolWpfPlugin.GetType());
                    SyncToolManager.UpgradeServer(resources, dataFolder);
                }
            }
            catch (Exception ex0)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Upgrade error", "Cannot correctly upgrade SyncTool server", ex0);
            }
        }

        private void HookBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            { 
                // If the main window is missing or is not an auto-composable window, the exception
                // below is raised and shown as a redirection error.
                Due_AutoComposableWindow mainWindow = Due_GlobalEnvironment.Get("MainWindow") as Due_AutoComposableWindow;
                if (mainWindow == null)
                {
                    throw new InvalidOperationException("Cannot find a main window");
                }

                // Reflection finds the hook page's Execute method through its command attribute.
                // The main window then runs the matching command definition, which opens that
                // page.
                var method = Due_CommandDelegateAttribute.GetFirstDecoratedMethodByType(typeof(Due_SyncToolConfigHookGUI), "Execute");

                mainWindow.ExecuteCommandDefinitionForCalledMethod(method);
            }
            catch (Exception ex0)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Redirection error", "Cannot correctly redirect", ex0);
            }
        }
        #endregion
    }
}
