/*
 * A WPF settings panel for Amazon synchronization, exported through MEF as a single shared
 * instance. When its command runs, it points the tabs and controls at the Amazon sync manager, the
 * manager's uploader and export handlers, the marketplace data model and the sync plugin, so the
 * XAML bindings show and edit their settings. The buttons then act through the same manager: they
 * save and reload settings, copy connection values from the WebBones sync manager, or switch
 * tracking on and off. Every handler catches its own exceptions, logs them and shows them in a
 * message box instead of letting them escape.
 */
using System;
using System.ComponentModel.Composition;

using log4net;

using System.Windows;
using System.Windows.Controls;

using Due.Amazon;
using Due.Amazon.Export;
using Due.Data;
using Due.Sys;
using Due.WebBones;
using Due.Utils;
using Due.Windows.Forms;
using System.Data.Objects;
using System.Collections;
using Due.Windows.Wpf;

namespace Due.Amazon.Export
{
    [Export(typeof(Due_AmazonContentsSyncConfig))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("Group0", "Settings")]
    [ExportMetadata("Group1", "Amazon")]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginAmazonSync;component/Res/Images/Due_AmazonContentsSyncConfig.png")]
    public partial class Due_AmazonContentsSyncConfig : Due_UserWpfControl
    {
        #region Fields
        /// <summary>
        /// Backing field for AmazonSyncManager. It stays null until the property is first read,
        /// then holds the pooled manager for later calls.
        /// </summary>
        private Due_AmazonSyncManager _lazyAmazonSyncManager;

        /// <summary>
        /// Command entry point. Dispatcher.Invoke runs the binding code on the UI thread and waits
        /// for it to finish. Any failure inside is caught and shown, so the method returns true
        /// whether or not the bindings succeeded.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [Due_CommandDelegate("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            Dispatcher.Invoke(new MyDelegate(() =>
            {
                try
                {
                    // The product handler is fetched once because both the Products tab and the
                    // Amazon categories list bind to it.
                    Due_AmazonProductExportHandler productsHandler = (Due_AmazonProductExportHandler)AmazonSyncManager.ContentsUploader.Handlers[Due_AmazonExportItemType.Product];

                    this.CatalogUploaderWebBonesAmazonRelativeWebServiceUrlTB.DataContext = AmazonSyncManager.ContentsUploader;
                    this.AmazonWebServiceTI.DataContext = AmazonSyncManager;
                    this.WebBonesWebServiceTI.DataContext = AmazonSyncManager;
                    this.TrackingGB.DataContext = AmazonSyncManager;

                    //refresh market places
                    if (!(this.MartketplacesIC.DataContext is Due_EntitiesDM))
                        this.MartketplacesIC.DataContext = AmazonSyncManager.GetNewDataModel();

                    else
                    {
                        // Later runs reuse the data model created on the first run. They refresh
                        // only the marketplaces with StoreWins, so values from the store overwrite
                        // any unsaved edits held in memory.
                        Due_EntitiesDM dataModel = (Due_EntitiesDM)this.MartketplacesIC.DataContext;
                        dataModel.Refresh(RefreshMode.StoreWins, dataModel.AmazonMarketPlaces);
                    }
                    
                    // The options tab binds to the plugin object rather than the manager, so its
                    // settings come from the plugin's own properties.
                    this.OptionsTI.DataContext = this.PluginsManager.GetPlugin<Due_AmazonSyncWpfPlugin>();
                    this.AllowParallelExecutionCB.DataContext = AmazonSyncManager;

                    this.ProductsTI.DataContext = productsHandler;
                    this.PricingsTI.DataContext = AmazonSyncManager.ContentsUploader.Handlers[Due_AmazonExportItemType.Pricing];
                    this.ImagesTI.DataContext = AmazonSyncManager.ContentsUploader.Handlers[Due_AmazonExportItemType.ProductImage];
                    this.InventoryTI.DataContext = AmazonSyncManager.ContentsUploader.Handlers[Due_AmazonExportItemType.Inventory];

                    this.AmazonCategoriesLV.DataContext = productsHandler;

                }
                catch (Exception generalException)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia utente", generalException);
                }
            }));



            return true;
        }
        #region Properties
        /// <summary>
        /// Lazily fetches the manager from the pool on first use. If the pool returns null, nothing
        /// is cached and the next read asks the pool again.
        /// </summary>
        public Due_AmazonSyncManager AmazonSyncManager
        {
            get
            {
                if (_lazyAmazonSyncManager == null)
                    _lazyAmazonSyncManager = Due_ManagersPool .GetManager<Due_AmazonSyncManager>();

                return _lazyAmazonSyncManager;
            }
        }
        #endregion
        #endregion

        #region Constructor
        public Due_AmazonContentsSyncConfig()
        {
            InitializeComponent();
        }
        #endregion

        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_AmazonContentsSyncGui));
        /// <summary>
        /// Parameterless delegate that wraps the lambda passed to Dispatcher.Invoke in Execute.
        /// </summary>
        private delegate void MyDelegate();

        private void SaveBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Saves settings from all managers and reloads them. The diagnostic window is
                // reached only if that step does not throw, and it receives the Amazon manager to
                // check.
                Due_SettingsHandler.SaveFromManagersAndReload();

                Due_DiagnosticWpfWindow dw = new Due_DiagnosticWpfWindow();
                dw.ShowCompactDialogIfNeeded(AmazonSyncManager);
            }
            catch (Exception generalException)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Save error", "Cannot correctly save configuration", generalException);
            }
        }

        private void ImportFromEasyWebTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Copies the user id, password, site URL and timeout from the WebBones sync
                // manager, then saves. If no such manager is in the pool, nothing is copied and
                // nothing is saved.
                var defaultSync = Due_ManagersPool .GetManager<Due_WebBonesSyncManager>();
                if (defaultSync != null)
                {
                    this.AmazonSyncManager.WebBonesWsUid = defaultSync.WsUid;
                    this.AmazonSyncManager.WebBonesWsPwd = defaultSync.WsPwd;
                    this.AmazonSyncManager.WebBonesWebSiteUrl = defaultSync.WebSiteUrl;
                    this.AmazonSyncManager.WebBonesWsTimeout = defaultSync.WsTimeout;

                    Due_SettingsHandler.SaveFromManagersAndReload();
                }
            }
            catch (Exception generalException)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Import error", "Cannot correctly import configuration", generalException);
            }
        }

        private void HookTrackingBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Tracking is switched on only through the manager's IsHooked setter. Any
                // exception that setter throws is reported in the message box below.
                this.AmazonSyncManager.IsHooked = true;
            }
            catch (Exception generalException)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Hook error", "Cannot correctly hook tracking", generalException);
            }
        }

        private void UnHookTrackingBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Mirror of the hook button: it clears IsHooked, and errors from the setter are
                // reported the same way.
                this.AmazonSyncManager.IsHooked = false;
            }
            catch (Exception generalException)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "UnHook error", "Cannot correctly unhook tracking", generalException);
            }
        }
    }
}
