/*
 * Provides the WPF panel for general WebBones sync settings, exported through MEF as a shared
 * part. Its Execute command binds the web-service tab and parallel-execution check box to the
 * lazily fetched Due_WebBonesSyncManager, and binds the options tab to the
 * Due_WebBonesSyncWpfPlugin instance. Binding runs on the UI thread through the Dispatcher. The
 * Save button hands persistence to Due_SettingsHandler.
 */
using System;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using Due.Sys;
using Due.Utils;
using log4net;
using System.ComponentModel.Composition;
using System.Collections;
using Due.Windows.Forms;

namespace Due.WebBones
{
    [Export(typeof(Due_WebBonesSyncConfig))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginWebBonesSync;component/Res/Images/Due_WebBonesSyncConfig.png")]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Settings")]
    [ExportMetadata("Group1", "WebBones")]
    public partial class Due_WebBonesSyncConfig : Due_UserWpfControl
    {
        #region Members

        /// <summary>
        /// Null until WebBonesSyncManager is first read, then reused.
        /// </summary>
        private Due_WebBonesSyncManager _lazyWebBonesSyncManager;
        private static ILog _log = LogManager.GetLogger(typeof(Due_WebBonesOrdersSyncGui));

        #endregion Members

        #region Properties

        public Due_WebBonesSyncManager WebBonesSyncManager
        {
            get
            {
                // Fetched from the pool on first use rather than in the constructor, so building
                // the control does not touch the pool.
                if (_lazyWebBonesSyncManager == null)
                    _lazyWebBonesSyncManager = Due_ManagersPool.GetManager<Due_WebBonesSyncManager>();
                return _lazyWebBonesSyncManager;
            }
        }

        #endregion Properties

        #region Constructor

        public Due_WebBonesSyncConfig()
            : base()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Methods

        [Due_CommandDelegate("Execute")]
        public object Execute(
            object caller,
            Due_GuiCommandDefinition commandDefinition,
            Hashtable parameters)
        {
            // Invoke blocks until the delegate has run on the UI thread, so the bindings are in
            // place by the time Execute returns.
            this.Dispatcher.Invoke(new MyDelegate(delegate()
            {
                try
                {
                    this.WebServiceTI.DataContext = this.WebBonesSyncManager;
                    // Options bind to the plugin object, looked up through the base class's
                    // PluginsManager, not to the manager. If this lookup throws, the error box is
                    // shown and the check-box binding below is skipped.
                    Due_WebBonesSyncWpfPlugin webBonesSyncPlugin = this.PluginsManager.GetPlugin<Due_WebBonesSyncWpfPlugin>();
                    this.OptionsTI.DataContext = webBonesSyncPlugin;
                    this.AllowParallelExecutionCB.DataContext = WebBonesSyncManager;
                }
                catch (Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(
                        _log,
                        "Errore inizializzazione",
                        "Impossibile visualizzare correttamente l'interfaccia utente",
                        ex);
                }
                return;
            }));
            // Returns true whether or not binding succeeded, since failures were already shown to
            // the user.
            return true;
        }

        #region UI events

        /// <summary>
        /// Edits have already reached their bound objects through the bindings, so saving goes
        /// through the settings handler. Failures are shown rather than rethrown.
        /// </summary>
        private void SaveBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Due_SettingsHandler.SaveFromManagersAndReload();
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Save error", "Cannot correctly save configuration", ex);
            }
        }

        #endregion UI events

        /// <summary>
        /// Concrete delegate type so the anonymous method can be passed to Dispatcher.Invoke.
        /// </summary>
        private delegate void MyDelegate();

        #endregion Methods
    }
}
