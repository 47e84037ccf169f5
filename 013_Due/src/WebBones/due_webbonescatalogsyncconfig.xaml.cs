/*
 * A settings page for WebBones catalog sync, exported through MEF as one shared instance and
 * opened through its Execute command. Execute binds each section of the page to the sync manager,
 * its contents uploader or one of the uploader's record handlers, so edits go straight into those
 * objects. The save button writes every manager's settings through Due_SettingsHandler and then
 * saves the products handler's price lists. The other handlers act on the products handler's price
 * list data directly, each wrapping its work so that failures end in an error box.
 */
namespace Due.WebBones
{
    using System;
    using System.Collections;
    using Due.Sys;
    using log4net;
    using System.ComponentModel.Composition;
    using System.Security;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using Microsoft.Win32;
    using Due.Windows.Forms;
    using Due.Utils;
    using System.Data.Objects;
    using Due.WebBones.Exporter.Handlers;
    using Due.WebBones.Exporter.Core.V1;
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// Interaction logic for Due_WebBonesCatalogSyncConfig.xaml
    /// </summary>
    [Export(typeof(Due_WebBonesCatalogSyncConfig))]
    [ExportMetadata("Group0", "Settings")]
    [ExportMetadata("Group1", "WebBones")]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("SmallIconUri", @"pack://application:,,,/Due_PluginWebBonesSync;component/Res/Images/Due_WebBonesCatalogSyncConfig.png")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public partial class Due_WebBonesCatalogSyncConfig : Due_UserWpfControl
    {
        #region Properties
        /// <summary>
        /// One logger for every instance; each error box is given it.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_WebBonesCatalogSyncConfig));

        /// <summary>
        /// Dispatcher.Invoke accepts only a Delegate, so Execute's lambda is wrapped in this type
        /// with no arguments and no result.
        /// </summary>
        private delegate void MyDelegate();

        private Due_WebBonesSyncManager _lazyWebBonesSyncManager;
        public Due_WebBonesSyncManager WebBonesSyncManager
        {
            get
            {
                // The manager is fetched from Due_ManagersPool on first use and cached, so later
                // calls reuse the same object.
                if (_lazyWebBonesSyncManager == null)
                {
                    _lazyWebBonesSyncManager = Due_ManagersPool.GetManager<Due_WebBonesSyncManager>();
                }

                return _lazyWebBonesSyncManager;
            }
        }
        #endregion Properties

        #region Constructor
        public Due_WebBonesCatalogSyncConfig()
        {
            // Only builds the XAML tree; no bindings are set until Execute runs.
            InitializeComponent();
        }
        #endregion Constructor

        [Due_CommandDelegate("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            // Invoke runs the body on the UI thread and waits for it, so the bindings are in place
            // before Execute returns to its caller.
            this.Dispatcher.Invoke(new MyDelegate(() =>
            {
                try
                {
                    // Assigning DataContext ties the section's bindings to the manager itself;
                    // changes are written to it and saved only by the save button.
                    this.GeneralSettingsTI.DataContext = WebBonesSyncManager;
                    this.ProductsRelativeUrlTB.DataContext = WebBonesSyncManager.ContentsUploader;
                    this.SharedFilesRelativeUrlTB.DataContext = WebBonesSyncManager.ContentsUploader;
                    this.EnableSafeAuthenticationContentsUploaderCB.DataContext = WebBonesSyncManager.ContentsUploader;
                    this.PostSyncOperationsGB.DataContext = WebBonesSyncManager;

                    // Handlers are looked up by UpdateRecordsDelegatesIds or by plain integer
                    // keys. If a lookup throws, the assignments above it remain and the rest are
                    // skipped, and the error box reports it.
                    var catsHandler = WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates[UpdateRecordsDelegatesIds.CategoriesHandler];
                    this.CategoriesTI.DataContext = catsHandler;
                    this.EnableSafeAuthenticationCategorieCB.DataContext = catsHandler;

                    var ssHandler = WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates[UpdateRecordsDelegatesIds.SubCategoriesHandler];
                    this.SubcategoriesTI.DataContext = ssHandler;
                    this.EnableSafeAuthenticationSubCategoriesCB.DataContext = ssHandler;

                    // Key 1 is the entry that the handlers below cast to Due_ProductsHandler.
                    var pHandler = WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates[1];
                    this.ProductsTI.DataContext = pHandler;
                    this.EnableSafeAuthenticationProductsCB.DataContext = pHandler;

                    var eiGroupsHandler = WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates[7];
                    this.EnableSafeAuthenticationExtendedInfoGroupsCB.DataContext = eiGroupsHandler;

                    var eiDefinitionsHandler = WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates[5];
                    this.EnableSafeAuthenticationExtendedInfoDefinitionsCB.DataContext = eiDefinitionsHandler;

                    var eiPredefinedValuesHandler = WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates[6];
                    this.EnableSafeAuthenticationExtendedInfoPredefinedValuesCB.DataContext = eiPredefinedValuesHandler;

                    var variantsHandler = WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates[UpdateRecordsDelegatesIds.VariantHandler];
                    this.EnableSafeAuthenticationVariantsCB.DataContext = variantsHandler;

                    var wuHandler = WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates[8];
                    this.WebUsersTI.DataContext = wuHandler;
                    // The label takes its data from the manager, while the text box next to it
                    // takes its data from the uploader.
                    this.UsersWebServiceBaseUrlLBL.DataContext = WebBonesSyncManager;
                    this.UsersWebServiceRelativeUrlTB.DataContext = WebBonesSyncManager.ContentsUploader;
                }
                catch (Exception ex)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia utente", ex);
                }
            }));

            // Returns true even when binding failed and an error box was shown.
            return true;
        }

        private void SaveBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Settings are saved and reloaded before the price lists. If this call throws, the
                // price list save below is skipped because both share one try block.
                Due_SettingsHandler.SaveFromManagersAndReload();
                // The cast throws if key 1 holds another handler type; the catch below turns that
                // into an error box.
                Due_ProductsHandler productsHandler = (Due_ProductsHandler)WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates[1];
                // A null price list container means there is nothing to save, and only this check
                // guards it.
                if (productsHandler.PricesListsDM != null)
                {
                    productsHandler.PricesListsDM.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Save error", "Cannot correctly save configuration", ex);
            }
        }

        /// <summary>
        /// Commits the price list changes when the check box is clicked, without waiting for the
        /// save button.
        /// </summary>
        private void PricesListsCB_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Due_ProductsHandler productsHandler = (Due_ProductsHandler)WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates[1];
                if (productsHandler.PricesListsDM != null)
                {
                    productsHandler.PricesListsDM.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "PricesListsCB_Click", "Cannot save prices lists", ex);
            }
        }

        /// <summary>
        /// Commits the default price list choice when it is clicked, the same way as
        /// PricesListsCB_Click.
        /// </summary>
        private void DefaultPricesListsCB_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Due_ProductsHandler productsHandler = (Due_ProductsHandler)WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates[1];
                if (productsHandler.PricesListsDM != null)
                {
                    productsHandler.PricesListsDM.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "DefaultPricesListsCB_Click", "Cannot save default prices list", ex);
            }
        }

        /// <summary>
        /// Saves any pending price list changes, then reloads the list. If the save throws, the
        /// reload does not run.
        /// </summary>
        private void TextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Due_ProductsHandler productsHandler = (Due_ProductsHandler)WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates[1];
                if (productsHandler.PricesListsDM != null)
                {
                    productsHandler.PricesListsDM.SaveChanges();
                }
                // Runs even when the price list container is null; only the save step checks for
                // null.
                productsHandler.ReloadPricesList();
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "TextBlock_MouseDown", "Cannot reload the prices list", ex);
            }
        }

        /// <summary>
        /// Does the same work as TextBlock_MouseDown, saving first and then reloading, but starts
        /// from the button.
        /// </summary>
        private void RefreshPricesListsBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Due_ProductsHandler productsHandler = (Due_ProductsHandler)WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates[1];
                if (productsHandler.PricesListsDM != null)
                {
                    productsHandler.PricesListsDM.SaveChanges();
                }
                productsHandler.ReloadPricesList();
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "TextBlock_MouseDown", "Cannot reload the prices list", ex);
            }
        }
    }
}
