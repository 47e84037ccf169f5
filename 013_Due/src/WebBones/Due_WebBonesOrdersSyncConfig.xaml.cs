/*
 * Provides the WPF settings panel for order syncing. It is exported through MEF as a shared part,
 * with metadata that gives an icon URI and the Settings/WebBones groups. When its Execute command
 * runs, it binds its controls to the lazily fetched Due_WebBonesSyncManager and to that manager's
 * TransactionsImporter, so edits flow straight into those objects. Reads and writes of controls in
 * Execute and TransactionsWebServiceUrl go through the Dispatcher, so both can be called from
 * non-UI threads. Save hands persistence to Due_SettingsHandler.
 */
using System;
using System.Collections;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using Due.Sys;
using Due.Utils;
using log4net;
using System.ComponentModel.Composition;
using System.Collections.Concurrent;
using Due.Windows.Forms;

namespace Due.WebBones
{
    [Export(typeof(Due_WebBonesOrdersSyncConfig))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginWebBonesSync;component/Res/Images/Due_WebBonesOrdersSyncConfig.png")]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Settings")]
    [ExportMetadata("Group1", "WebBones")]
    public partial class Due_WebBonesOrdersSyncConfig : Due_UserWpfControl
    {
        #region Members

        /// <summary>
        /// One logger shared by all instances, passed to Due_WPFUtils.GuiErrorMessageBox with each
        /// failure.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_WebBonesOrdersSyncConfig));

        /// <summary>
        /// Null until WebBonesSyncManager is first read, then reused for the life of the control.
        /// </summary>
        private Due_WebBonesSyncManager _lazyWebBonesSyncManager;

        #endregion Members

        #region Properties

        public Due_WebBonesSyncManager WebBonesSyncManager
        {
            get
            {
                // The first read pulls the manager from the pool and later reads return the cached
                // one, so constructing the control never touches the pool.
                if (_lazyWebBonesSyncManager == null)
                    _lazyWebBonesSyncManager = Due_ManagersPool.GetManager<Due_WebBonesSyncManager>();
                return _lazyWebBonesSyncManager;
            }
        }

        public string TransactionsWebServiceUrl
        {
            get
            {
                string url = null;
                // Dispatcher.Invoke runs the delegate synchronously on the UI thread, so the text
                // box can be read from a worker thread and url is set before Invoke returns.
                this.Dispatcher.Invoke(new MyDelegate(delegate()
                {
                    // The current box text is used, so the result reflects edits not yet saved.
                    url = MITEBEX_UrlPath.SimpleCombine(
                        WebBonesSyncManager.WebSiteUrl,
                        WebServiceTransactionsRelativeUrlTB.Text);
                }));
                return url;
            }
        }

        #endregion Properties

        #region Constructor

        public Due_WebBonesOrdersSyncConfig()
            : base()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Command entry point that sets up bindings on the UI thread. Binding failures are shown
        /// in a message box instead of thrown, and true is returned either way.
        /// </summary>
        [Due_CommandDelegate("Execute")]
        public object Execute(
            object caller,
            Due_GuiCommandDefinition commandDefinition,
            Hashtable parameters)
        {
            this.Dispatcher.Invoke(new MyDelegate(delegate()
            {
                try
                {
                    // Most controls, including the whole tab control, bind to the importer, while
                    // the site URL and download toggle bind to the manager itself, so each
                    // control's XAML bindings must name properties of the object set here. If any
                    // assignment throws, the ones after it are skipped.
                    this.EnableSafeAuthenticationProductsCB.DataContext = WebBonesSyncManager.TransactionsImporter;
                    this.WebSiteUrlTB.DataContext = WebBonesSyncManager;
                    this.MainTC.DataContext = WebBonesSyncManager.TransactionsImporter;
                    this.DownloadOrdersCB.DataContext = WebBonesSyncManager;
                    this.DownloadOrdersDaysOlderTB.DataContext = WebBonesSyncManager.TransactionsImporter;
                }
                catch (Exception ex)
                {
                    Utils.Due_WPFUtils.GuiErrorMessageBox(
                        _log,
                        "Errore inizializzazione",
                        "Impossibile visualizzare correttamente l'interfaccia utente",
                        ex);
                }
                return;
            }));
            return true;
        }

        #region UI events

        /// <summary>
        /// Bindings have already pushed edits into the manager and importer, so saving reads from
        /// those objects rather than from the controls. Errors are shown, not rethrown.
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

        /// <summary>
        /// A concrete delegate type is needed because Dispatcher.Invoke takes a Delegate, and an
        /// anonymous method cannot convert to that without one.
        /// </summary>
        public delegate void MyDelegate();

        #endregion UI events

        #endregion Methods
    }
}
