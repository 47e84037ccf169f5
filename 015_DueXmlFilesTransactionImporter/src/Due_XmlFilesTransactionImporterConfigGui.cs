/*
 * Settings page that binds the XML transaction importer's options to WPF controls and saves them.
 * The host calls Execute, which fetches the importer manager from the managers pool on first use
 * and sets the DataContext of each control group. The save button persists the settings through
 * the settings handler. Errors in either step are logged and shown in a message box instead of
 * being thrown.
 */
using Due.Utils;
using Due.Windows.Forms;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Due.XmlFilesTransactionImporter
{
    /// <summary>
    /// default config gui
    /// </summary>
    [System.ComponentModel.Composition.Export(typeof(Due_XmlFilesTransactionImporterConfigGui))]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.ComponentModel.Composition.ExportMetadata("GuiType", "WPF")]
    [System.ComponentModel.Composition.ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginXmlFilesTransactionImporter;component/Res/Images/Due_XmlFilesTransactionImporterConfigGui.png")]
    [System.ComponentModel.Composition.ExportMetadata("Group0", "Settings")]
    [System.ComponentModel.Composition.ExportMetadata("Group1", "Transactions")]
    public partial class Due_XmlFilesTransactionImporterConfigGui : Sys.Due_UserWpfControl
    {
        #region Vars

        /// <summary>
        /// One static logger shared by every instance and passed to the error message box so that
        /// failures are also logged.
        /// </summary>
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_XmlFilesTransactionImporterConfigGui));

        #endregion

        #region Public properties

        /// <summary>
        /// Looks up the manager on the first read only and caches it, so later reads return the
        /// same reference.
        /// </summary>
        public Due_XmlFilesTransactionsImporterManager WebBonesSyncManager
        {
            get
            {
                if (_lazyImporterManager == null)
                    _lazyImporterManager = Sys.Due_ManagersPool.GetManager<Due_XmlFilesTransactionsImporterManager>();
                return _lazyImporterManager;
            }
        }

        #endregion

        #region Lazy managers

        /// <summary>
        /// Stays null until the property above is first read.
        /// </summary>
        private Due_XmlFilesTransactionsImporterManager _lazyImporterManager;

        #endregion


        #region Constructors

        public Due_XmlFilesTransactionImporterConfigGui()
        {
            InitializeComponent();
        }
        #endregion

        #region Operations

        public delegate void MyDelegate();
        /// <summary>
        /// Always returns true, even when binding failed, because the catch inside the delegate
        /// swallows the exception.
        /// </summary>
        [Sys.Due_CommandDelegateAttribute("Execute")]
        public object Execute(object caller, Sys.Due_GuiCommandDefinition commandDefinition, System.Collections.Hashtable parameters)
        {
            // Dispatcher.Invoke runs the delegate on the UI thread and blocks until it finishes,
            // so the bindings are set before Execute returns.
            this.Dispatcher.Invoke(new MyDelegate(() =>
            {
                try
                {
                    // If the manager lookup or the plugin lookup throws, the assignments after it
                    // are skipped.
                    MainTC.DataContext = WebBonesSyncManager.TransactionsImporter;
                    OptionsTI.DataContext = PluginsManager.GetPlugin<Due_XmlFilesTransactionsImporterWpfPlugin>();
                    AllowParallelExecutionCB.DataContext = WebBonesSyncManager;
                    FoldersGB.DataContext = WebBonesSyncManager.TransactionsImporter;
                }
                catch (Exception ex)
                {
                    Utils.Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia utente", ex);

                }

            }));
            return true;
        }
        #endregion

        private void SaveBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any save or reload failure is caught here and reported, so the click handler
                // never throws.
                Due_SettingsHandler.SaveFromManagersAndReload();
            }
            catch (Exception ex)
            {
                Utils.Due_WPFUtils.GuiErrorMessageBox(_log, "Save error", "Cannot correctly save configuration", ex);
            }
        }

    }

}
