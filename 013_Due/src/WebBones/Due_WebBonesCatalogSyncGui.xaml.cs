/*
 * Provides a WPF tool panel, exported through MEF as a single shared instance, from which the user
 * drives and monitors the synchronisation of a product catalog to a web site. On initialization it
 * fetches the sync manager from the managers pool and subscribes to its task events and to its
 * contents uploader's work-plan, work-item and login events. Each of those handlers posts its UI
 * work to the dispatcher, updating the work-plan grid, the overall progress control and the log
 * text box. The Execute command binds the menu and button data contexts to the same manager. The
 * button handlers wrap manager calls so that any exception is logged and shown in a message box,
 * and most data-changing actions ask for confirmation first, often twice.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel.Composition;
using Due.Sys;
using log4net;
using System.Drawing;
using Due.Utils;
using System.IO;
using Due.Events;
using Due.Data;
using Due.WebBones.Exporter;
using Due.WebBones.Exporter.Handlers;
using System.ComponentModel;
using Due.Windows.Wpf;
using System.Windows.Threading;
using Due.Windows.Wpf.DataGuis;
using System.Diagnostics;
using Due.Globalization;

namespace Due.WebBones {
    [Export(typeof(Due_WebBonesCatalogSyncGui))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Tools")]
    [ExportMetadata("Group1", "WebBones")]
    [ExportMetadata("ConfigurationGui", "Due.WebBones.Due_WebBonesCatalogSyncConfig")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginWebBonesSync;component/Res/Images/Due_WebBonesCatalogSyncGui.png")]    
    public partial class Due_WebBonesCatalogSyncGui : Due_UserWpfControl {
        /// <summary>
        /// Parameterless delegate type that wraps the anonymous methods handed to Dispatcher.Invoke
        /// and BeginInvoke, because those methods take a Delegate rather than a bare anonymous
        /// method.
        /// </summary>
        public delegate void MyDelegate();

        /// <summary>
        /// One logger shared by all instances. Event handlers that run on the dispatcher report
        /// their failures only here, with no message box.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_WebBonesCatalogSyncGui));
        /// <summary>
        /// Snapshot of the catalog's overall completion, taken each time a work plan is created.
        /// Every later progress update passes it to UpdateGui as the baseline. Until the first plan
        /// is created it keeps its default value.
        /// </summary>
        private Due_ProgressionState _lastWorkPlanInitialState;

        /// <summary>
        /// A single generator instance that is reused each time the work-plan grid is
        /// re-initialized for a new plan.
        /// </summary>
        private Due_WebUpdatesDataGridColumnsGenerator _columnsGenerator = new Due_WebUpdatesDataGridColumnsGenerator();

        /// <summary>
        /// Backing field for the lazy WebBonesSyncManager property. Only that getter assigns it.
        /// </summary>
        private Due_WebBonesSyncManager _lazyWebBonesSyncManager;



        /// <summary>
        /// InitializeComponent loads the XAML. The named elements used throughout this class, such
        /// as LogTB and CatalogWebServiceWorkPlan, exist only after it has run.
        /// </summary>
        public Due_WebBonesCatalogSyncGui() {
            InitializeComponent();
        }
        /// <summary>
        /// Command entry point. Dispatcher.Invoke runs the bindings on the UI thread and blocks the
        /// caller until they finish. The method returns true even when a binding throws, because
        /// that exception is caught and shown in a message box instead of being propagated.
        /// </summary>
        [Due_CommandDelegateAttribute("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters) {
            this.Dispatcher.Invoke(new MyDelegate(delegate() {
                try {
                    this.MaintenanceMI.DataContext = this.WebBonesSyncManager;
                    this.PlanActionsMI.DataContext = this.WebBonesSyncManager;
                    this.UpgradeBTN.DataContext = this.WebBonesSyncManager;
                    this.StopBTN.DataContext = this.WebBonesSyncManager;


                    // The loop-mode timer panel is bound to the plugin instance obtained from
                    // PluginsManager, not to the sync manager like the controls above.
                    this.LoopModeTimerInfoSP.DataContext = this.PluginsManager.GetPlugin<Due_WebBonesSyncWpfPlugin>();
                } catch (Exception ex) {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia utente", ex);
                }
            }));

            return true;
        }

        /// <summary>
        /// Opens the manager's WebSiteUrl by passing it to Process.Start, so the operating system
        /// chooses the program that handles the address. Any failure, including an empty or invalid
        /// URL, ends in an error message box rather than an exception to the caller.
        /// </summary>
        [Due_CommandDelegateAttribute("GoToWebSite", "pack://application:,,,/Due_PluginWebBonesSync;component/Res/Images/Due_WebBonesOpenWebSite.png")]
        public object GoToWebSite(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters) {
            this.Dispatcher.Invoke(new MyDelegate(delegate() {
                try {

                    Process.Start(this.WebBonesSyncManager.WebSiteUrl);
                } catch (Exception ex) {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di apertura indirizzo", "Impossibile aprire il sito web", ex);
                }
            }));

            return true;
        }

        /// <summary>
        /// Wiring happens after the base initialization. Reading WebBonesSyncManager inside WiresUp
        /// is normally the first access, so it creates the manager and subscribes to the
        /// product-variant event.
        /// </summary>
        protected override void OnInitialized(EventArgs e) {
            base.OnInitialized(e);
            WiresUp();

        }

        /// <summary>
        /// Subscribes the panel to the manager and uploader events. Every handler uses BeginInvoke
        /// at ApplicationIdle priority, so the raising thread does not wait and the UI work runs
        /// only when the dispatcher has nothing more urgent to do. Exceptions raised inside these
        /// handlers are logged and never shown to the user.
        /// </summary>
        private void WiresUp() {
            // The three task events only append a line to the log box, prefixed INIZIO, COMPLETATO
            // or FALLITO, followed by the task text carried in the event.
            WebBonesSyncManager.TaskStarted += new EventHandler<Due_StringValueEventArgs>((wpcSender, wpcEvent) => {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate() {
                    try {
                        LogUnsafe("INIZIO: " + wpcEvent.Value);
                    } catch (Exception ex) { _log.Error(ex); }
                }), DispatcherPriority.ApplicationIdle);
            });
            WebBonesSyncManager.TaskCompleted += new EventHandler<Due_StringValueEventArgs>((wpcSender, wpcEvent) => {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate() {
                    try {
                        LogUnsafe("COMPLETATO: " + wpcEvent.Value);
                    } catch (Exception ex) { _log.Error(ex); }
                }), DispatcherPriority.ApplicationIdle);
            });
            WebBonesSyncManager.TaskFailed += new EventHandler<Due_StringValueEventArgs>((wpcSender, wpcEvent) => {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate() {
                    try {
                        LogUnsafe("FALLITO: " + wpcEvent.Value);
                    } catch (Exception ex) { _log.Error(ex); }
                }), DispatcherPriority.ApplicationIdle);
            });

            // Runs when the uploader has built a new work plan. It rebuilds the grid from
            // RecordsToUpdate, records the progress baseline, and starts the overall progress
            // control while keeping it hidden until the first work-item event makes it visible.
            WebBonesSyncManager.ContentsUploader.WorkPlanCreated += new EventHandler((wpcSender, wpcEvent) => {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate() {
                    try {
                        // Underscores in the database name become spaces for display. For example,
                        // a database named Shop_Main appears as "Shop Main" in the title, which is
                        // also written to the log.
                        string title = String.Format("Trasferimento dati dal database '{0}' verso il sito web '{1}'", WebBonesSyncManager.DatabaseFullName.Replace('_', ' '), WebBonesSyncManager.WebSiteUrl);
                        CatalogWebServiceWorkPlan.Initialize(WebBonesSyncManager.ContentsUploader.RecordsToUpdate, title, _columnsGenerator);
                        CatalogWebServiceWorkPlan.DisableIntegralScrolling();
                        // The baseline must be captured here, before any work-item handler calls
                        // UpdateGui with it, so that progress is measured from the moment the plan
                        // was created.
                        _lastWorkPlanInitialState = WebBonesSyncManager.ContentsUploader.GetCatalogOverallCompletion();
                        CatalogWebServiceOverallProgress.Visibility = Visibility.Hidden;
                        CatalogWebServiceOverallProgress.Start();
                        LogUnsafe("Piano di lavoro creato.");
                        LogUnsafe(title);
                    } catch (Exception ex) { _log.Error(ex); }
                }), DispatcherPriority.ApplicationIdle);
            });
            // For each item event, the grid is notified first. Then the current overall completion
            // is recomputed and shown against the plan baseline, together with the item's
            // DescrizioneBreve.
            WebBonesSyncManager.ContentsUploader.WorkItemStarted += new EventHandler<Due_WebCatalogUpdateItemEventArgs>((wpcSender, wpcEvent) => {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate() {
                    try {
                        CatalogWebServiceWorkPlan.NotifyWorkItemStarted(wpcEvent.Value);

                        var cc = WebBonesSyncManager.ContentsUploader.GetCatalogOverallCompletion();
                        CatalogWebServiceOverallProgress.Visibility = Visibility.Visible;
                        var descr = "Elaborazione: " + wpcEvent.Value.DescrizioneBreve;
                        CatalogWebServiceOverallProgress.UpdateGui(cc, _lastWorkPlanInitialState, descr);
                        LogUnsafe(descr);
                    } catch (Exception ex) { _log.Error(ex); }
                }), DispatcherPriority.ApplicationIdle);
            });
            // Same steps as the started handler, except that the grid marks the item completed and
            // the description is prefixed "Successo: ".
            WebBonesSyncManager.ContentsUploader.WorkItemCompleted += new EventHandler<Due_WebCatalogUpdateItemEventArgs>((wpcSender, wpcEvent) => {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate() {
                    try {
                        CatalogWebServiceWorkPlan.NotifyWorkItemCompleted(wpcEvent.Value);

                        var cc = WebBonesSyncManager.ContentsUploader.GetCatalogOverallCompletion();
                        CatalogWebServiceOverallProgress.Visibility = Visibility.Visible;
                        var descr = "Successo: " + wpcEvent.Value.DescrizioneBreve;
                        CatalogWebServiceOverallProgress.UpdateGui(cc, _lastWorkPlanInitialState, descr);
                        LogUnsafe(descr);
                    } catch (Exception ex) { _log.Error(ex); }
                }), DispatcherPriority.ApplicationIdle);
            });
            // Same steps again, except that the grid marks the item failed and the description is
            // prefixed "Fallito: ". A failed item still refreshes the overall progress.
            WebBonesSyncManager.ContentsUploader.WorkItemFailed += new EventHandler<Due_WebCatalogUpdateItemEventArgs>((wpcSender, wpcEvent) => {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate() {
                    try {
                        CatalogWebServiceWorkPlan.NotifyWorkItemFailed(wpcEvent.Value);

                        var cc = WebBonesSyncManager.ContentsUploader.GetCatalogOverallCompletion();
                        CatalogWebServiceOverallProgress.Visibility = Visibility.Visible;
                        var descr = "Fallito: " + wpcEvent.Value.DescrizioneBreve;
                        CatalogWebServiceOverallProgress.UpdateGui(cc, _lastWorkPlanInitialState, descr);
                        LogUnsafe(descr);
                    } catch (Exception ex) { _log.Error(ex); }
                }), DispatcherPriority.ApplicationIdle);
            });
            // Login outcomes update only the grid state and the log. The progress control is not
            // touched.
            WebBonesSyncManager.ContentsUploader.WebServiceLoginFailed += new EventHandler((wpcSender, wpcEvent) => {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate() {
                    try {
                        CatalogWebServiceWorkPlan.NotifyWebServiceLoginFailed();
                        LogUnsafe("Login fallito");
                    } catch (Exception ex) { _log.Error(ex); }
                }), DispatcherPriority.ApplicationIdle);
            });
            // Counterpart of the failed-login handler. It tells the grid that the login succeeded
            // and logs "Login eseguito".
            WebBonesSyncManager.ContentsUploader.WebServiceLoginSucceeded += new EventHandler((wpcSender, wpcEvent) => {
                this.Dispatcher.BeginInvoke(new MyDelegate(delegate() {
                    try {
                        CatalogWebServiceWorkPlan.NotifyWebServiceLoginSucceeded();
                        LogUnsafe("Login eseguito");
                    } catch (Exception ex) { _log.Error(ex); }
                }), DispatcherPriority.ApplicationIdle);
            });
        }

        /// <summary>
        /// Writes straight to the LogTB control, so it must run on the UI thread. Every caller in
        /// this class calls it from inside a dispatcher delegate.
        /// </summary>
        private void LogUnsafe(string msg) {
            Due_WPFUtils.AppendLogMessage(LogTB, msg, 200);
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so the second confirmation appears only if the first is
        /// answered Yes. The value returned by GenerateFullUpdatePlan fills {0}, the number of
        /// elements reported to the user.
        /// </summary>
        private void GenerateFullUpdatePlan() {
            if (MessageBox.Show("Sei sicuro di volere generare un nuovo piano di aggiornamento completo ?\r\nUn aggiornamento completo potrebbe richiedere molte ore, e rendere temporaneamente inutilizzabile il tuo sito web", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes &&
                MessageBox.Show("Vuoi davvero procedere ?", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                MessageBox.Show(String.Format("E' stato generato un piano di aggiornamento di {0} elementi.\r\nOra è possibile procedere con l'aggiornamento", WebBonesSyncManager.ContentsUploader.GenerateFullUpdatePlan()), "Completato");
            }
        }

        /// <summary>
        /// After two confirmations, the catalog is cleared and the returned report is logged as a
        /// warning. The six cache operations then run in separate try blocks, so a failure in one
        /// does not skip the rest. Failures are counted: for example, if two of them throw, the
        /// user sees "... 2 errori" followed by the completion message, which is shown whether or
        /// not errors occurred. An exception from ClearCatalog itself skips the cache steps and
        /// reaches ClearBTN_Click.
        /// </summary>
        private void ClearCatalog() {
            if (MessageBox.Show("Sei sicuro di volere eliminare completamente il contenuto del catalogo prodotti ?\r\nQuesta operazione potrebbe richiedere svariati minuti, e rendere temporaneamente inutilizzabile il tuo sito web", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes &&
                MessageBox.Show("Vuoi davvero procedere ?", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                string report = WebBonesSyncManager.ContentsUploader.ClearCatalog();
                _log.Warn(report);

                int errors = 0;
                try {
                    WebBonesSyncManager.EmptyRenderingCacheIfNeeded(true);
                } catch (Exception ex) {
                    errors++;
                    _log.Error("WebBonesSyncManager.EmptyRenderingCacheIfNeeded", ex);
                }
                try {
                    WebBonesSyncManager.RegenerateCategoriesTreeCacheIfNeeded(true);
                } catch (Exception ex) {
                    errors++;
                    _log.Error("WebBonesSyncManager.RegenerateCategoriesTreeCacheIfNeeded", ex);
                }
                try {
                    WebBonesSyncManager.RegenerateNewProductsCacheIfNeeded(true);
                } catch (Exception ex) {
                    errors++;
                    _log.Error("WebBonesSyncManager.RegenerateNewProductsCacheIfNeeded", ex);
                }
                try {
                    WebBonesSyncManager.RegeneratePromotionalProductsCacheIfNeeded(true);
                } catch (Exception ex) {
                    errors++;
                    _log.Error("WebBonesSyncManager.RegeneratePromotionalProductsCacheIfNeeded", ex);
                }
                try {
                    WebBonesSyncManager.RegenerateNewProductsBoxCacheIfNeeded(true);
                } catch (Exception ex) {
                    errors++;
                    _log.Error("WebBonesSyncManager.RegenerateNewProductsBoxCacheIfNeeded", ex);
                }
                try {
                    WebBonesSyncManager.RegeneratePromotionalProductsBoxCacheIfNeeded(true);
                } catch (Exception ex) {
                    errors++;
                    _log.Error("WebBonesSyncManager.RegeneratePromotionalProductsBoxCacheIfNeeded", ex);
                }
                if (errors > 0) {
                    MessageBox.Show("Durante le operazioni di pulizia della cache si sono verificati " + errors + " errori", "Attenzione");
                }
                MessageBox.Show("E' stato svuotato il catalogo prodotti.\r\nOra è possibile procedere con la generazione di un nuovo catalogo.Il rapporto di esecuzione è stato salvato nei logs", "Completato");
            }
        }

        /// <summary>
        /// The plan is generated while String.Format's arguments are evaluated, so the completion
        /// box appears only after the uploader call returns.
        /// </summary>
        private void GenerateCategoriesUpdatePlan() {
            if (MessageBox.Show("Sei sicuro di volere creare un piano di aggiornamento per tutte le categorie ? Questa operazione non è reversibile, potrebbe richiedere alcune ore, e rendere temporaneamente inutilizzabile il tuo sito web", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes &&
              MessageBox.Show("Vuoi davvero procedere ?", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                MessageBox.Show(String.Format("E' stato creato il piano di aggiornamento delle categorie.\r\nOra è possibile procedere con l'esecuzione del piano", WebBonesSyncManager.ContentsUploader.GenerateCategoriesUpdatePlan()), "Completato");
            }
        }

        /// <summary>
        /// Same double-confirmation pattern as the category plan, but it calls the uploader's
        /// sub-category plan generation.
        /// </summary>
        private void GenerateSubCategoriesUpdatePlan() {
            if (MessageBox.Show("Sei sicuro di volere creare un piano di aggiornamento per tutte le sotto-categorie ?\r\nQuesta operazione non è reversibile, potrebbe richiedere alcune ore, e rendere temporaneamente inutilizzabile il tuo sito web", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes &&
              MessageBox.Show("Vuoi davvero procedere ?", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                MessageBox.Show(String.Format("E' stato creato il piano di aggiornamento delle sotto-categorie.\r\nOra è possibile procedere con l'esecuzione del piano", WebBonesSyncManager.ContentsUploader.GenerateSubCategoriesUpdatePlan()), "Completato");
            }
        }

        /// <summary>
        /// The second confirmation also tells the user that products without a web category and
        /// sub-category will be assigned the default ones. The flagging call runs while the message
        /// arguments are evaluated.
        /// </summary>
        private void FlagAllProductsAsWebVisible() {
            if (MessageBox.Show("Sei sicuro di volere abilitare tutti i prodotti per la pubblicazione online, anche quelli non attualmente abilitati ?\r\nQuesta operazione non è reversibile", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes &&
              MessageBox.Show("Vuoi davvero procedere ?\r\nI prodotti senza una categoria web ed una sottocategoria web, saranno automaticamente associati alle categorie di default", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                MessageBox.Show(String.Format("I prodotti sono stati abilitati per la pubblicazione su web.", WebBonesSyncManager.ContentsUploader.FlagAllProductsAsWebVisible()), "Completato");
            }
        }

        /// <summary>
        /// Also called by FlagAndExportAllProductsToWebBTN_Click after the flagging step. It asks
        /// its own two confirmations independently of that step.
        /// </summary>
        private void GenerateProductsUpdatePlan() {
            if (MessageBox.Show("Sei sicuro di volere creare un piano di aggiornamento per tutti i prodotti ?\r\nQuesta operazione non è reversibile e potrebbe richiedere alcune ore, e rendere temporaneamente inutilizzabile il tuo sito web", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes &&
              MessageBox.Show("Vuoi davvero procedere ?", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                MessageBox.Show(String.Format("E' stato creato il piano di aggiornamento dei prodotti.\r\nOra è possibile procedere con l'esecuzione del piano", WebBonesSyncManager.ContentsUploader.GenerateProductsUpdatePlan()), "Completato");
            }
        }
        /// <summary>
        /// Lazily fetches the manager from the pool on first access and subscribes the
        /// variant-preview handler at that moment. Later accesses return the stored field, so that
        /// subscription is added only on the first access.
        /// </summary>
        public Due_WebBonesSyncManager WebBonesSyncManager {
            get {
                if (_lazyWebBonesSyncManager == null) {
                    _lazyWebBonesSyncManager = Due_ManagersPool.GetManager<Due_WebBonesSyncManager>();
                    _lazyWebBonesSyncManager.CreatingOrUpdatingProductVariant += new EventHandler<Due_ProductsHandlerEventArgs>(OnCreatingOrUpdatingProductVariant);
                }
                return _lazyWebBonesSyncManager;
            }
        }

        /// <summary>
        /// Shows a preview of the product variant being created or updated. A fresh
        /// BackgroundWorker is started for each event, and its DoWork immediately calls
        /// Dispatcher.Invoke at Background priority. As a result, the worker thread, not the thread
        /// raising the event, waits for the UI update.
        /// </summary>
        private void OnCreatingOrUpdatingProductVariant(object sender, Due_ProductsHandlerEventArgs e) {

            BackgroundWorker bgw = new BackgroundWorker();
            bgw.DoWork += delegate(object bgwSender, DoWorkEventArgs bgwE) {
                this.Dispatcher.Invoke(new MyDelegate(delegate() {
                    try {
                        // The preview is hidden before the null check, so an event with no args or
                        // no value leaves it hidden.
                        this.ProductPreviewGB.Visibility = Visibility.Hidden;

                        if (e == null || e.Value == null) {
                            return;
                        }

                        this.ProductPreviewGB.Visibility = Visibility.Visible;
                        this.ProductPreviewGB.DataContext = e.Value;

                        // Looks up the products handler among the uploader's update delegates by
                        // exact runtime type, so a subclass of Due_ProductsHandler would not
                        // match. If none matches, the image keeps whatever state it had before.
                        Due_ProductsHandler productsHandler = (Due_ProductsHandler)this.WebBonesSyncManager.ContentsUploader.UpdateRecordsDelegates.Values.Where(urd => urd.GetType() == typeof(Due_ProductsHandler)).FirstOrDefault();

                        if (productsHandler != null) {
                            // The image path falls back in order: first the product's Immagine
                            // path if it is non-empty and the file exists, otherwise the handler's
                            // DefaultSafeImageFilePath. For example, if Immagine names a deleted
                            // file, the default image is used. If that file is also missing, the
                            // image is hidden.
                            var imageFilePath = Due_StringUtils.HasContent(e.Value.Immagine) && File.Exists(e.Value.Immagine) ? e.Value.Immagine : productsHandler.DefaultSafeImageFilePath;

                            if (Due_StringUtils.HasContent(imageFilePath) && File.Exists(imageFilePath)) {
                                ProductImage.Visibility = Visibility.Visible;
                                System.Drawing.Image img = System.Drawing.Image.FromFile(imageFilePath);
                                ProductImage.Source = Due_WPFUtils.ToBitmapSource(img);
                            } else {
                                ProductImage.Visibility = Visibility.Hidden;
                            }
                        }
                    } catch (Exception ex) {
                        _log.Error("OnCreatingOrUpdatingProductVariant", ex);
                    }
                }), DispatcherPriority.Background);
            };
            // Only an exception thrown while starting the worker is caught here. It is logged with
            // the tag "(2)" to tell it apart from failures inside the dispatched delegate.
            try {
                bgw.RunWorkerAsync();
            } catch (Exception ex) {
                _log.Error("OnCreatingOrUpdatingProductVariant (2)", ex);
            }
        }

        /// <summary>
        /// Unlike WebBonesSyncManager, this property caches nothing and asks the managers pool on
        /// every access.
        /// </summary>
        public Due_ConnectionManager ConnectionManager {
            get {
                return Due_ManagersPool.GetManager<Due_ConnectionManager>();
            }
        }

        /// <summary>
        /// Like ConnectionManager, this property asks the pool on every access.
        /// </summary>
        public Due_I18NManager I18NManager {
            get {
                return Due_ManagersPool.GetManager<Due_I18NManager>();
            }
        }

        /// <summary>
        /// All the button handlers below share one pattern: each action runs inside a try block,
        /// and any exception is logged with the handler's name and message and then shown to the
        /// user.
        /// </summary>
        private void UpdateTreeViewBTN_Click(object sender, RoutedEventArgs e) {
            try {
                WebBonesSyncManager.RegenerateCategoriesTreeCacheIfNeeded(true);
            } catch (Exception ex) {
                _log.Error("UpdateTreeViewBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The new-products cache is regenerated before its box cache. If the first call throws,
        /// the second is skipped.
        /// </summary>
        private void UpdateNewProductsBTN_Click(object sender, RoutedEventArgs e) {

            try {
                WebBonesSyncManager.RegenerateNewProductsCacheIfNeeded(true);
                WebBonesSyncManager.RegenerateNewProductsBoxCacheIfNeeded(true);
            } catch (Exception ex) {
                _log.Error("UpdateNewProductsBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same ordering as the new-products handler: the list cache first, then the box cache,
        /// with the second skipped if the first throws.
        /// </summary>
        private void UpdatePromotionalProductsBTN_Click(object sender, RoutedEventArgs e) {

            try {
                WebBonesSyncManager.RegeneratePromotionalProductsCacheIfNeeded(true);
                WebBonesSyncManager.RegeneratePromotionalProductsBoxCacheIfNeeded(true);
            } catch (Exception ex) {
                _log.Error("UpdatePromotionalProductsBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Empties the rendering cache with no confirmation, passing true as the other cache
        /// buttons do.
        /// </summary>
        private void ClearRenderingCacheBTN_Click(object sender, RoutedEventArgs e) {
            try {
                WebBonesSyncManager.EmptyRenderingCacheIfNeeded(true);
            } catch (Exception ex) {
                _log.Error("ClearRenderingCacheBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// When CanStart is false, the synchronisation is not started. Instead the environment
        /// check is shown with a description of the requested operation, and the handler returns.
        /// </summary>
        private void UpgradeBTN_Click(object sender, RoutedEventArgs e) {

            try {
                if (!WebBonesSyncManager.CanStart) {
                    Due_ApplicationStaticEnvironment.SafeVisualCheckForWorkingThreadsRunning("l'invio del catalogo prodotti al sito web");
                    return;
                }

                WebBonesSyncManager.Start();
            } catch (Exception ex) {
                _log.Error("UpgradeBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Delegates to GenerateFullUpdatePlan, which asks its own confirmations. This handler adds
        /// only the error reporting.
        /// </summary>
        private void GenerateFullQueueBTN_Click(object sender, RoutedEventArgs e) {
            try {
                GenerateFullUpdatePlan();
            } catch (Exception ex) {
                _log.Error("GenerateFullQueueBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Exceptions from ClearCatalog itself, but not from the individual cache steps it already
        /// catches, end up here.
        /// </summary>
        private void ClearBTN_Click(object sender, RoutedEventArgs e) {
            try {
                ClearCatalog();
            } catch (Exception ex) {
                _log.Error("ClearBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Delegates to GenerateCategoriesUpdatePlan and adds only the error reporting.
        /// </summary>
        private void GenerateCategoriesQueueBTN_Click(object sender, RoutedEventArgs e) {
            try {
                GenerateCategoriesUpdatePlan();
            } catch (Exception ex) {
                _log.Error("GenerateCategoriesQueueBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Delegates to GenerateSubCategoriesUpdatePlan and adds only the error reporting.
        /// </summary>
        private void GenerateSubCategoriesQueueBTN_Click(object sender, RoutedEventArgs e) {
            try {
                GenerateSubCategoriesUpdatePlan();
            } catch (Exception ex) {
                _log.Error("GenerateSubCategoriesQueueBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Delegates to GenerateProductsUpdatePlan and adds only the error reporting.
        /// </summary>
        private void GenerateProductsQueueBTN_Click(object sender, RoutedEventArgs e) {
            try {
                GenerateProductsUpdatePlan();
            } catch (Exception ex) {
                _log.Error("GenerateProductsQueueBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Calls the two steps in sequence, and each asks its own confirmations, so the user can
        /// see up to four dialogs. Because FlagAllProductsAsWebVisible returns nothing, declining
        /// its prompts still leads on to the product-plan prompts. If flagging throws, the product
        /// plan is not generated.
        /// </summary>
        private void FlagAndExportAllProductsToWebBTN_Click(object sender, RoutedEventArgs e) {
            try {
                FlagAllProductsAsWebVisible();
                GenerateProductsUpdatePlan();
            } catch (Exception ex) {
                _log.Error("FlagAndExportAllProductsToWebBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks for a single confirmation. The count returned by GenerateVariantFilesWebUpdates is
        /// reported as the number of variant files queued for the next synchronisation.
        /// </summary>
        private void UploadAllVariantFilesBTN_Click(object sender, RoutedEventArgs e) {
            try {
                if (MessageBox.Show("Sei sicuro di volere esportare tutti i files delle varianti ?", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                    MessageBox.Show(String.Format("L'esportazione di {0} files delle varianti è stata inserita nel piano di sincronizzazione. E' ora possibile avviare una nuova sincronizzazione per aggiornare i dati sul web.", WebBonesSyncManager.ContentsUploader.GenerateVariantFilesWebUpdates()), "Completato");
                }
            } catch (Exception ex) {
                _log.Error("UploadAllVariantFilesBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same double-confirmation pattern as the other plan generators, written inline
        /// instead of in a separate method.
        /// </summary>
        private void GenerateExtendedInfoQueueBTN_Click(object sender, RoutedEventArgs e) {
            try {
                if (MessageBox.Show("Sei sicuro di volere creare un piano di aggiornamento per tutti i dati ulteriori ?\r\nQuesta operazione non è reversibile e potrebbe richiedere alcune ore, e rendere temporaneamente inutilizzabile il tuo sito web", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes &&
                  MessageBox.Show("Vuoi davvero procedere ?", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                    MessageBox.Show(String.Format("E' stato creato il piano di aggiornamento dei dati ulteriori.\r\nOra è possibile procedere con l'esecuzione del piano", WebBonesSyncManager.ContentsUploader.GenerateExtendedInfoUpdatePlan()), "Completato");
                }
            } catch (Exception ex) {
                _log.Error("GenerateExtendedInfoQueueBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After two confirmations, the pending update queue is emptied. The message tells the user
        /// that a new plan must be generated next.
        /// </summary>
        private void ClearUpdateQueueBTN_Click(object sender, RoutedEventArgs e) {
            try {
                if (MessageBox.Show("Sei sicuro di volere eliminare il piano di aggiornamento ?\r\nQuesta operazione non è reversibile ed impedirà la sincronizzazione nel sito web degli aggiornameni pendenti", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes &&
                  MessageBox.Show("Vuoi davvero procedere ?", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                    MessageBox.Show(String.Format("E' stato svuotato il piano di aggiornamento.\r\nOra è possibile procedere con la generazione di un nuovo piano", WebBonesSyncManager.ContentsUploader.ClearUpdateQueue()), "Completato");
                }
            } catch (Exception ex) {
                _log.Error("ClearUpdateQueueBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stops the synchronisation. StopBTN's data context is the same manager, set in Execute.
        /// </summary>
        private void StopBTN_Click(object sender, RoutedEventArgs e) {
            try {
                WebBonesSyncManager.Stop();
            } catch (Exception ex) {
                _log.Error("StopBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks for a single confirmation. The cleanup is only queued, and the returned count is
        /// the number of elements added to the synchronisation plan.
        /// </summary>
        private void CleanUpOnlineDatabaseBTN_Click(object sender, RoutedEventArgs e) {
            try {
                if (MessageBox.Show("Sei sicuro di volere ripulire il database web da elementi non pubblicati ?", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                    MessageBox.Show(String.Format("La pulizia di {0} elementi è stata inserita nel piano di sincronizzazione. E' ora possibile avviare una nuova sincronizzazione per aggiornare i dati sul web.", WebBonesSyncManager.ContentsUploader.GenerateCleanupWebUpdates()), "Completato");
                }
            } catch (Exception ex) {
                _log.Error("CleanUpOnlineDatabaseBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After one confirmation, the whole rendering cache is regenerated through the manager.
        /// </summary>
        private void RegenerateRenderingCacheBTN_Click(object sender, RoutedEventArgs e) {
            try {
                if (MessageBox.Show("Sei sicuro di volere rigenerare la cache di rendering ?\r\nQuesta procedura può impiegare da pochi minuti a svariate ore, e durante questo periodo il sito web risponderà in modo molto lento.", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                    WebBonesSyncManager.RegenerateRenderingCache();
                }
            } catch (Exception ex) {
                _log.Error("RegenerateRenderingCacheBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Like the full rendering-cache regeneration, but it calls the manager's server-side
        /// method for the categories only.
        /// </summary>
        private void RegenerateCategoriesRenderingCacheBTN_Click(object sender, RoutedEventArgs e) {
            try {
                if (MessageBox.Show("Sei sicuro di volere rigenerare la cache di rendering delle categorie?\r\nQuesta procedura può impiegare da pochi minuti a svariate ore, e durante questo periodo il sito web risponderà in modo molto lento.", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                    WebBonesSyncManager.RegenerateCategoriesRenderingCacheOnServer();
                }
            } catch (Exception ex) {
                _log.Error("RegenerateCategoriesRenderingCacheBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After one confirmation, the manager regenerates the remote routing table used for URL
        /// rewriting.
        /// </summary>
        private void RegenerateRoutingBTN_Click(object sender, RoutedEventArgs e) {
            try {
                if (MessageBox.Show("Sei sicuro di volere rigenerare la tabella di routing remota?\r\nQuesta procedura può impiegare qualche minuto, e durante questo periodo il sito web risponderà in modo molto lento.", "Conferma", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                    WebBonesSyncManager.RegenerateRoutingTableForUrlRewriting();
                }
            } catch (Exception ex) {
                _log.Error("RegenerateRoutingBTN_Click: " + ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }
    }
}
