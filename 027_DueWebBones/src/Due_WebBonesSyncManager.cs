/*
 * Runs a sync with a WebBones web site. ContentsUploader uploads local changes,
 * TransactionsImporter can import orders, and a series of proxy calls then rebuilds or empties
 * caches on the site. Start checks CanStart, then StartUploadCatalog and, if DownloadOrders is on,
 * StartDownloadOrders. Each of these runs its job on its own thread and registers the job's key
 * with Due_ApplicationStaticEnvironment, so a second run of the same job is refused. Most steps
 * are gated by a boolean setting read through GetAbsoluteSetting, and a force flag bypasses the
 * gate. IsWorking is recomputed from the registered keys whenever a job thread ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Xml;
using log4net;
using Due.Data;
using Due.Events;
using Due.Sys;
using Due.Utils;
using Due.WebBones.Exporter;
using Due.WebBones.Exporter.Core;
using Due.WebBones.Exporter.Handlers;
using Due.WebBones.Transactions.Core;
using FenreTix.Classes.Economy;
using FenreTix.Classes.Products;
using FenreTix.Classes.Products.Web;
using FenreTix.Classes.Xml;


namespace Due.WebBones
{
    /// <summary>
    /// Settings live in the base manager's absolute settings store and are read on every property
    /// access. The workers and the proxy are created on first use and kept for the manager's
    /// lifetime.
    /// </summary>
    public class Due_WebBonesSyncManager : Due_UnifiedViewModelBaseManager, Due_IStartable, Due_IStoppable, Due_IIsWorking
    {
        private static ILog _log = LogManager.GetLogger(typeof (Due_WebBonesSyncManager));

        /// <summary>
        /// Fallbacks returned by WsUid, WsPwd and WebSiteUrl when no value is stored under their
        /// setting key.
        /// </summary>
        private string _defaultWsUid = "Uploader";
        private string _defaultWsPwd = "<default-ws-password>";
        private string _defaultWsUrl = "http://localhost:1178/WebBones";

        /// <summary>
        /// Each field is assigned only inside its matching property getter, which creates the
        /// object on first read; other code here reads through the properties.
        /// </summary>
        private MITEBEX_ProductsHandlersProxy _lazyProductsHandlersProxy;
        private Due_ContentsUploader _lazyContentsUploader;
        private Due_TransactionsImporter _lazyTransactionsImporter;

        /// <summary>
        /// Written only by the private IsWorking setter, so that assignment always goes through the
        /// Started, Stopped and PropertyChanged logic.
        /// </summary>
        private bool _isWorking;

        /// <summary>
        /// Started and Stopped are raised by the IsWorking setter; Stopping is raised by Stop.
        /// </summary>
        public event EventHandler Started;
        public event EventHandler Stopping;
        public event EventHandler Stopped;
        /// <summary>
        /// Relayed from ContentsUploader by OnCreatingOrUpdatingProductVariant, keeping the
        /// uploader's original sender.
        /// </summary>
        public event EventHandler<Due_ProductsHandlerEventArgs> CreatingOrUpdatingProductVariant;
        /// <summary>
        /// Raised from the upload thread by OnTaskStarted, OnTaskCompleted and OnTaskFailed, so
        /// handlers run on that background thread; each carries a task description string.
        /// </summary>
        public event EventHandler<Due_StringValueEventArgs> TaskStarted;
        public event EventHandler<Due_StringValueEventArgs> TaskCompleted;
        public event EventHandler<Due_StringValueEventArgs> TaskFailed;

        #region public properties

        /// <summary>
        /// When true, CanStart ignores other working threads traced in the application; the
        /// uploader's and importer's own keys still block a start.
        /// </summary>
        public bool AllowParallelExecution
        {
            get { return GetAbsoluteSetting<bool>("AllowParallelExecution", false); }
            set
            {
                // An assignment of the value already stored returns early, so nothing is written
                // and no PropertyChanged fires; every setting setter below follows this pattern.
                if (GetAbsoluteSetting<bool>("AllowParallelExecution", false) == value)
                    return;
                SetAbsoluteSetting("AllowParallelExecution", value);
                OnPropertyChanged("AllowParallelExecution");
            }
        }

        /// <summary>
        /// Example: with AllowParallelExecution false, neither own key traced, but some other job
        /// traced in the application, HasWorkingThreadsRunning is true and the result is false.
        /// With AllowParallelExecution true, the same state gives true.
        /// </summary>
        public bool CanStart
        {
            get
            {
                if (IsWorking)
                    return false;
                // Reading ContentsUploader or TransactionsImporter here creates that worker on
                // first access; for the uploader, this also hooks the variant event.
                if (Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(ContentsUploader.Key))
                    return false;
                if (Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(TransactionsImporter.Key))
                    return false;
                if (AllowParallelExecution)
                    return true;
                if (Due_ApplicationStaticEnvironment.HasWorkingThreadsRunning)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Looked up in the shared managers pool on every read instead of being cached in a field.
        /// </summary>
        public Due_IConnectionManager ConnectionManager
        {
            get { return Due_ManagersPool.GetManager<Due_ConnectionManager>(); }
        }

        /// <summary>
        /// Asks the connection manager for a new connection on every read and passes it straight to
        /// GetFullDbName.
        /// </summary>
        public string DatabaseFullName
        {
            get { return Due_DbUtils.GetFullDbName(ConnectionManager.GetNewConnection()); }
        }

        public Due_ContentsUploader ContentsUploader
        {
            get
            {
                // The relay handler is attached only when the uploader is created, so it is
                // subscribed exactly once per uploader instance.
                if (_lazyContentsUploader == null)
                {
                    _lazyContentsUploader = new Due_ContentsUploader();
                    _lazyContentsUploader.CreatingOrUpdatingProductVariant += OnCreatingOrUpdatingProductVariant;
                }
                return _lazyContentsUploader;
            }
        }

        /// <summary>
        /// Forwards the uploader's event to this manager's subscribers.
        /// </summary>
        private void OnCreatingOrUpdatingProductVariant(object sender, Due_ProductsHandlerEventArgs e)
        {
            try
            {
                // A null delegate means no one subscribed. An exception thrown by a subscriber is
                // caught and logged, so it does not propagate back into the uploader.
                if (CreatingOrUpdatingProductVariant != null)
                    CreatingOrUpdatingProductVariant(sender, e);
            }
            catch (Exception ex)
            {
                _log.Error("OnCreatingOrUpdatingProductVariant", ex);
            }
        }

        public Due_TransactionsImporter TransactionsImporter
        {
            get
            {
                if (_lazyTransactionsImporter == null)
                {
                    _lazyTransactionsImporter = new Due_TransactionsImporter();
                }
                return _lazyTransactionsImporter;
            }
        }

        public MITEBEX_ProductsHandlersProxy ProductsHandlersProxy
        {
            get
            {
                if (_lazyProductsHandlersProxy == null)
                {
                    _lazyProductsHandlersProxy = new MITEBEX_ProductsHandlersProxy();
                }
                return _lazyProductsHandlersProxy;
            }
        }

        /// <summary>
        /// Base URL passed to every ProductsHandlersProxy cache call. It is one of the four setting
        /// names that OnPropertyChanged watches to reinitialize the workers' web service handlers.
        /// </summary>
        public string WebSiteUrl
        {
            get { return GetAbsoluteSetting<string>("WebSiteUrl", _defaultWsUrl); }
            set
            {
                if (GetAbsoluteSetting<string>("WebSiteUrl", _defaultWsUrl) == value)
                    return;
                SetAbsoluteSetting("WebSiteUrl", value);
                OnPropertyChanged("WebSiteUrl");
            }
        }

        /// <summary>
        /// Read only by Start: when false, Start runs the catalog upload but never calls
        /// StartDownloadOrders.
        /// </summary>
        public bool DownloadOrders
        {
            get { return GetAbsoluteSetting<bool>("DownloadOrders", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("DownloadOrders", true) == value)
                    return;
                SetAbsoluteSetting("DownloadOrders", value);
                OnPropertyChanged("DownloadOrders");
            }
        }

        /// <summary>
        /// Gates RegenerateRoutingTableForUrlRewritingIfNeeded.
        /// </summary>
        public bool RegenerateRoutingTable
        {
            get { return GetAbsoluteSetting<bool>("RegenerateRoutingTable", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("RegenerateRoutingTable", true) == value)
                    return;
                SetAbsoluteSetting("RegenerateRoutingTable", value);
                OnPropertyChanged("RegenerateRoutingTable");
            }
        }

        /// <summary>
        /// Gates both sends of the default prices list in the upload thread: the one before the
        /// upload and the one after the cache steps.
        /// </summary>
        public bool SendDefaultPricesListId
        {
            get { return GetAbsoluteSetting<bool>("SendDefaultPricesListId", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("SendDefaultPricesListId", true) == value)
                    return;
                SetAbsoluteSetting("SendDefaultPricesListId", value);
                OnPropertyChanged("SendDefaultPricesListId");
            }
        }

        /// <summary>
        /// Gates SendCurrenciesIfNeeded, which runs before the upload in the upload thread.
        /// </summary>
        public bool SendCurrencies
        {
            get { return GetAbsoluteSetting<bool>("SendCurrencies", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("SendCurrencies", true) == value)
                    return;
                SetAbsoluteSetting("SendCurrencies", value);
                OnPropertyChanged("SendCurrencies");
            }
        }

        /// <summary>
        /// Web service user name; a change triggers handler reinitialization in OnPropertyChanged.
        /// </summary>
        public string WsUid
        {
            get { return GetAbsoluteSetting<string>("WsUid", _defaultWsUid); }
            set
            {
                if (GetAbsoluteSetting<string>("WsUid", _defaultWsUid) == value)
                    return;
                SetAbsoluteSetting("WsUid", value);
                OnPropertyChanged("WsUid");
            }
        }

        /// <summary>
        /// Web service password, stored like any other setting, with _defaultWsPwd as the fallback.
        /// </summary>
        public string WsPwd
        {
            get { return GetAbsoluteSetting<string>("WsPwd", _defaultWsPwd); }
            set
            {
                if (GetAbsoluteSetting<string>("WsPwd", _defaultWsPwd) == value)
                    return;
                SetAbsoluteSetting("WsPwd", value);
                OnPropertyChanged("WsPwd");
            }
        }

        /// <summary>
        /// Milliseconds; the default of 180000 is three minutes.
        /// </summary>
        public int WsTimeout
        {
            get { return GetAbsoluteSetting<int>("WsTimeout", 180000); }
            set
            {
                if (GetAbsoluteSetting<int>("WsTimeout", 180000) == value)
                    return;
                SetAbsoluteSetting("WsTimeout", value);
                OnPropertyChanged("WsTimeout");
                // WsTimeoutTS is derived from WsTimeout and has no setter, so its change is
                // announced here.
                OnPropertyChanged("WsTimeoutTS");
            }
        }

        public TimeSpan WsTimeoutTS
        {
            // Example: 180000 ms gives a TimeSpan of 00:03:00.
            get { return TimeSpan.FromMilliseconds(WsTimeout); }
        }

        /// <summary>
        /// Off by default, unlike the cache flags below, so the upload thread empties the rendering
        /// cache only when this is turned on or the method is forced.
        /// </summary>
        public bool EmptyRenderingCache
        {
            get { return GetAbsoluteSetting<bool>("EmptyRenderingCache", false); }
            set
            {
                if (GetAbsoluteSetting<bool>("EmptyRenderingCache", false) == value)
                    return;
                SetAbsoluteSetting("EmptyRenderingCache", value);
                OnPropertyChanged("EmptyRenderingCache");
            }
        }

        /// <summary>
        /// Each cache flag from here down gates the matching IfNeeded method; calling that method
        /// with force true skips the flag.
        /// </summary>
        public bool RegeneratePromotionalProductsCache
        {
            get { return GetAbsoluteSetting<bool>("RegeneratePromotionalProductsCache", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("RegeneratePromotionalProductsCache", true) == value)
                    return;
                SetAbsoluteSetting("RegeneratePromotionalProductsCache", value);
                OnPropertyChanged("RegeneratePromotionalProductsCache");
            }
        }

        public bool RegenerateNewProductsCache
        {
            get { return GetAbsoluteSetting<bool>("RegenerateNewProductsCache", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("RegenerateNewProductsCache", true) == value)
                    return;
                SetAbsoluteSetting("RegenerateNewProductsCache", value);
                OnPropertyChanged("RegenerateNewProductsCache");
            }
        }

        public bool RegeneratePromotionalProductsBoxCache
        {
            get { return GetAbsoluteSetting<bool>("RegeneratePromotionalProductsBoxCache", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("RegeneratePromotionalProductsBoxCache", true) == value)
                    return;
                SetAbsoluteSetting("RegeneratePromotionalProductsBoxCache", value);
                OnPropertyChanged("RegeneratePromotionalProductsBoxCache");
            }
        }

        public bool RegenerateNewProductsBoxCache
        {
            get { return GetAbsoluteSetting<bool>("RegenerateNewProductsBoxCache", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("RegenerateNewProductsBoxCache", true) == value)
                    return;
                SetAbsoluteSetting("RegenerateNewProductsBoxCache", value);
                OnPropertyChanged("RegenerateNewProductsBoxCache");
            }
        }

        public bool RegenerateCategoriesTreeCache
        {
            get { return GetAbsoluteSetting<bool>("RegenerateCategoriesTreeCache", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("RegenerateCategoriesTreeCache", true) == value)
                    return;
                SetAbsoluteSetting("RegenerateCategoriesTreeCache", value);
                OnPropertyChanged("RegenerateCategoriesTreeCache");
            }
        }

        public bool RegenerateCategoriesRenderingCache
        {
            get { return GetAbsoluteSetting<bool>("RegenerateCategoriesRenderingCache", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("RegenerateCategoriesRenderingCache", true) == value)
                    return;
                SetAbsoluteSetting("RegenerateCategoriesRenderingCache", value);
                OnPropertyChanged("RegenerateCategoriesRenderingCache");
            }
        }

        public bool EmptyProductsExtendedInfoFiltersCache
        {
            get { return GetAbsoluteSetting<bool>("EmptyProductsExtendedInfoFiltersCache", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("EmptyProductsExtendedInfoFiltersCache", true) == value)
                    return;
                SetAbsoluteSetting("EmptyProductsExtendedInfoFiltersCache", value);
                OnPropertyChanged("EmptyProductsExtendedInfoFiltersCache");
            }
        }

        public bool EmptyProductsByFiltersCache
        {
            get { return GetAbsoluteSetting<bool>("EmptyProductsByFiltersCache", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("EmptyProductsByFiltersCache", true) == value)
                    return;
                SetAbsoluteSetting("EmptyProductsByFiltersCache", value);
                OnPropertyChanged("EmptyProductsByFiltersCache");
            }
        }

        #endregion

        /// <summary>
        /// Only sets Enabled to false on the uploader; this method does not wait for the upload
        /// thread to end.
        /// </summary>
        public void StopUploadCatalog()
        {
            if (ContentsUploader != null)
                ContentsUploader.Enabled = false;
        }

        /// <summary>
        /// Starts the upload sequence on a new thread and returns at once. Returns immediately,
        /// doing nothing, if the uploader's key is already traced.
        /// </summary>
        public void StartUploadCatalog()
        {
            if (Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(ContentsUploader.Key))
                return;
            // The key is traced on the caller's thread before the worker thread exists, so a later
            // call finds it traced and returns at the guard above.
            Due_ApplicationStaticEnvironment.TraceStartWorkingThread(ContentsUploader.Key, ContentsUploader);
            // Runs the steps in a fixed order: prices list and currencies, then the upload, then,
            // only if the upload planned work, the cache, routing and prices list steps.
            ThreadStart ts = () =>
            {
                // lastTask holds the description passed to the task events and is reassigned
                // before each step, so the same text goes to TaskStarted and then to TaskCompleted
                // or TaskFailed.
                string lastTask = "Impostazione preventiva del listino prezzi di default";
                try
                {
                    OnTaskStarted(lastTask);
                    // Passing false means the step runs only if its setting is on; every step in
                    // this thread passes false.
                    SendDefaultPricesListIdIfNeeded(false);
                    OnTaskCompleted(lastTask);
                }
                catch (Exception ex)
                {
                    OnTaskFailed(lastTask);
                    _log.Error("SendDefaultPricesListIdIfNeeded: " + ex.Message, ex);
                }

                lastTask = "Impostazione valute";
                // Each step has its own catch, so a failure raises TaskFailed and is logged, and
                // the next step still runs.
                try
                {
                    OnTaskStarted(lastTask);
                    SendCurrenciesIfNeeded(false);
                    OnTaskCompleted(lastTask);
                }
                catch (Exception ex)
                {
                    OnTaskFailed(lastTask);
                    _log.Error("SendCurrenciesIdIfNeeded: " + ex.Message, ex);
                }

                lastTask = "Upload modifiche locali";
                try
                {
                    // The outer finally releases the uploader key even if the inner catch itself
                    // throws.
                    try
                    {
                        OnTaskStarted(lastTask);
                        // Enabled is set to true right before Execute, which overrides an earlier
                        // StopUploadCatalog or Stop.
                        ContentsUploader.Enabled = true;
                        ContentsUploader.Execute();
                        OnTaskCompleted(lastTask);
                    }
                    catch (Exception ex)
                    {
                        OnTaskFailed(lastTask);
                        _log.Error("Error executing data export: " + ex.Message, ex);
                    }
                }
                finally
                {
                    // Releasing the key here makes the uploader count as idle again as soon as the
                    // upload ends, whether it failed or not; the post-upload steps below run after
                    // that.
                    Due_ApplicationStaticEnvironment.TraceStopWorkingThread(ContentsUploader.Key);
                    UpdateIsWorking();
                }

                if (_log.IsInfoEnabled)
                    _log.Info("Executing post-upload actions...");
                Due_WPFUtils.FreeUpMemory();
                // With LastPlanSize at 0, every step in this block is skipped, including the
                // second send of the default prices list.
                if (ContentsUploader.LastPlanSize > 0)
                {
                    lastTask = "Rigenerazione cache delle categorie";
                    try
                    {
                        OnTaskStarted(lastTask);
                        // Each cache method below calls ProductsHandlersProxy with WebSiteUrl and
                        // only logs the returned string, so a step is reported as failed only when
                        // it throws.
                        RegenerateCategoriesTreeCacheIfNeeded(false);
                        OnTaskCompleted(lastTask);
                    }
                    catch (Exception ex)
                    {
                        OnTaskFailed(lastTask);
                        _log.Error("RegenerateCategoriesTreeCacheIfNeeded: " + ex.Message, ex);
                    }

                    lastTask = "Rigenerazione cache dei nuovi prodotti";
                    try
                    {
                        OnTaskStarted(lastTask);
                        // Like the other product cache steps, this one builds one generic cache or
                        // one per web prices list, depending on what the products handler knows.
                        RegenerateNewProductsCacheIfNeeded(false);
                        OnTaskCompleted(lastTask);
                    }
                    catch (Exception ex)
                    {
                        OnTaskFailed(lastTask);
                        _log.Error("RegenerateNewProductsCacheIfNeeded: " + ex.Message, ex);
                    }

                    lastTask = "Rigenerazione cache dei prodotti promozionali";
                    try
                    {
                        OnTaskStarted(lastTask);
                        RegeneratePromotionalProductsCacheIfNeeded(false);
                        OnTaskCompleted(lastTask);
                    }
                    catch (Exception ex)
                    {
                        OnTaskFailed(lastTask);
                        _log.Error("RegeneratePromotionalProductsCacheIfNeeded: " + ex.Message, ex);
                    }

                    lastTask = "Rigenerazione cache del box dei nuovi prodotti";
                    try
                    {
                        OnTaskStarted(lastTask);
                        RegenerateNewProductsBoxCacheIfNeeded(false);
                        OnTaskCompleted(lastTask);
                    }
                    catch (Exception ex)
                    {
                        OnTaskFailed(lastTask);
                        _log.Error("RegenerateNewProductsBoxCacheIfNeeded: " + ex.Message, ex);
                    }

                    lastTask = "Rigenerazione cache del box dei prodotti promozionali";
                    try
                    {
                        OnTaskStarted(lastTask);
                        RegeneratePromotionalProductsBoxCacheIfNeeded(false);
                        OnTaskCompleted(lastTask);
                    }
                    catch (Exception ex)
                    {
                        OnTaskFailed(lastTask);
                        _log.Error("RegeneratePromotionalProductsBoxCacheIfNeeded: " + ex.Message, ex);
                    }

                    // Empties the rendering cache only when EmptyRenderingCache is on, since that
                    // flag defaults to false.
                    lastTask = "Svuota la cache di rendering";
                    try
                    {
                        OnTaskStarted(lastTask);
                        EmptyRenderingCacheIfNeeded(false);
                        OnTaskCompleted(lastTask);
                    }
                    catch (Exception ex)
                    {
                        OnTaskFailed(lastTask);
                        _log.Error("EmptyRenderingCacheIfNeeded: " + ex.Message, ex);
                    }

                    lastTask = "Svuota la cache dei filtri di ricerca dei prodotti";
                    try
                    {
                        OnTaskStarted(lastTask);
                        EmptyProductsByFiltersCacheIfNeeded(false);
                        OnTaskCompleted(lastTask);
                    }
                    catch (Exception ex)
                    {
                        OnTaskFailed(lastTask);
                        _log.Error("EmptyProductsByFiltersCacheIfNeeded: " + ex.Message, ex);
                    }

                    lastTask = "Svuota la cache dei risultati di ricerca dei filtri dei prodotti sui dati ulteriori";
                    try
                    {
                        OnTaskStarted(lastTask);
                        EmptyProductsExtendedInfoFiltersCacheIfNeeded(false);
                        OnTaskCompleted(lastTask);
                    }
                    catch (Exception ex)
                    {
                        OnTaskFailed(lastTask);
                        _log.Error("EmptyProductsExtendedInfoFiltersCacheIfNeeded: " + ex.Message, ex);
                    }

                    // Unlike the proxy steps above, this step logs in through
                    // Due_WebBonesExporterHandler first; a failed login throws and shows up as
                    // TaskFailed.
                    lastTask = "Rigenerazione cache di rendering delle categorie";
                    try
                    {
                        OnTaskStarted(lastTask);
                        RegenerateCategoriesRenderingCacheIfNeeded(false);
                        OnTaskCompleted(lastTask);
                    }
                    catch (Exception ex)
                    {
                        OnTaskFailed(lastTask);
                        _log.Error("RegenerateCategoriesRenderingCacheIfNeeded: " + ex.Message, ex);
                    }

                    // Also depends on a successful login; see
                    // RegenerateRoutingTableForUrlRewriting.
                    lastTask = "Rigenerazione tabella di routing per url-rewriting";
                    try
                    {
                        OnTaskStarted(lastTask);
                        RegenerateRoutingTableForUrlRewritingIfNeeded(false);
                        OnTaskCompleted(lastTask);
                    }
                    catch (Exception ex)
                    {
                        OnTaskFailed(lastTask);
                        _log.Error("RegenerateRoutingTableForUrlRewritingIfNeeded: " + ex.Message, ex);
                    }

                    // The default prices list is sent again at the end of the block, through the
                    // same gated call used before the upload.
                    lastTask = "Impostazione postuma del listino prezzi di default";
                    try
                    {
                        OnTaskStarted(lastTask);
                        SendDefaultPricesListIdIfNeeded(false);
                        OnTaskCompleted(lastTask);
                    }
                    catch (Exception ex)
                    {
                        OnTaskFailed(lastTask);
                        _log.Error("SendDefaultPricesListIdIfNeeded: " + ex.Message, ex);
                    }

                    Due_WPFUtils.FreeUpMemory();
                    if (_log.IsInfoEnabled)
                        _log.Info("Post-upload actions executed !");
                }

                // Runs once the post-upload block has finished or been skipped; after that,
                // IsWorking is recomputed from the keys.
                Due_ApplicationStaticEnvironment.TraceStopWorkingThread(ContentsUploader.Key);
                UpdateIsWorking();
            };
            try
            {
                // The thread runs at the lowest priority under a fixed name; it is started and not
                // joined.
                var thr = new Thread(ts)
                    {
                        Priority = ThreadPriority.Lowest,
                        Name = "UploadCatalogToWebBones",
                    };
                thr.Start();
            }
            catch (Exception ex)
            {
                // If the thread cannot be created or started, the key is released and IsWorking
                // recomputed, so a later start is not blocked; the error is then shown in a GUI
                // message box.
                Due_ApplicationStaticEnvironment.TraceStopWorkingThread(ContentsUploader.Key);
                UpdateIsWorking();
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore importazione ordini da EasyWeb",
                                                "Un errore imprevisto è stato registrato durante l'importazione degli ordini da EasyWeb",
                                                ex);
            }
        }

        /// <summary>
        /// The three task-event raisers share one pattern: a missing subscriber is skipped, and a
        /// handler's exception is logged and not rethrown, so the upload sequence continues.
        /// </summary>
        private void OnTaskFailed(string taskDescription)
        {
            try
            {
                if (TaskFailed != null)
                    TaskFailed(this, new Due_StringValueEventArgs(taskDescription));
            }
            catch (Exception ex)
            {
                _log.Error("OnTaskFailed: " + taskDescription, ex);
            }
        }

        private void OnTaskCompleted(string taskDescription)
        {
            try
            {
                if (TaskCompleted != null)
                    TaskCompleted(this, new Due_StringValueEventArgs(taskDescription));
            }
            catch (Exception ex)
            {
                _log.Error("OnTaskCompleted: " + taskDescription, ex);
            }
        }

        private void OnTaskStarted(string taskDescription)
        {
            try
            {
                if (TaskStarted != null)
                    TaskStarted(this, new Due_StringValueEventArgs(taskDescription));
            }
            catch (Exception ex)
            {
                _log.Error("OnTaskStarted: " + taskDescription, ex);
            }
        }

        /// <summary>
        /// The non-short-circuit | queries both keys; the result is true while either the
        /// uploader's or the importer's thread is still traced.
        /// </summary>
        private void UpdateIsWorking()
        {
            IsWorking = Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(ContentsUploader.Key) |
                        Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(TransactionsImporter.Key);
        }

        /// <summary>
        /// The proxy's result string is logged at Info level only and is not inspected.
        /// </summary>
        public void EmptyRenderingCacheIfNeeded(bool force)
        {
            if (EmptyRenderingCache || force)
            {
                if (_log.IsInfoEnabled)
                    _log.Info("Emptying rendering cache...");
                string strResult = ProductsHandlersProxy.ClearRenderingCache(WebSiteUrl);
                if (_log.IsInfoEnabled)
                    _log.Info("EmptyRenderingCache = " + strResult);
            }
        }

        /// <summary>
        /// Has no setting gate and is not one of the steps run by the upload thread.
        /// </summary>
        public void RegenerateRenderingCache()
        {
            if (_log.IsInfoEnabled)
                _log.Info("Regenerating rendering cache...");
            string strResult = ProductsHandlersProxy.RegenerateRenderingCache(WebSiteUrl);
            if (_log.IsInfoEnabled)
                _log.Info("RegenerateRenderingCache = " + strResult);
        }

        public void RegeneratePromotionalProductsCacheIfNeeded(bool force)
        {
            if (RegeneratePromotionalProductsCache || force)
            {
                // Slot 1 of UpdateRecordsDelegates is cast to Due_ProductsHandler; if that slot
                // held another type the cast would throw InvalidCastException, which the upload
                // thread reports as a failed step.
                var productsHandler = (Due_ProductsHandler) ContentsUploader.UpdateRecordsDelegates[1];
                // With no prices lists known, one generic cache is built by passing empty
                // parameters. Otherwise a cache is built for each web prices list, keyed by its
                // IdListino as XslPricesListCode.
                if (productsHandler.AllPricesLists == null || productsHandler.AllPricesLists.Count() == 0)
                {
                    if (_log.IsInfoEnabled)
                        _log.Info("Regenerating GENERIC promotional products cache...");
                    string strResult = ProductsHandlersProxy.RegeneratePromotionalProductsCache(WebSiteUrl, new Hashtable());
                    if (_log.IsInfoEnabled)
                        _log.Info("RegeneratePromotionalProductsCache = " + strResult);
                }
                else
                {
                    // If prices lists exist but none is IsWeb, the loop body never runs and no
                    // cache call is made. Example: lists 3 (web) and 5 (not web) give one call,
                    // with XslPricesListCode set to "3".
                    foreach (TabTipoListini apl in productsHandler.AllPricesLists.Where(apl=>apl.IsWeb))
                    {
                        var ht = new Hashtable();
                        ht["XslPricesListCode"] = apl.IdListino.ToString();
                        if (_log.IsInfoEnabled)
                            _log.Info("Regenerating promotional products cache for " + apl.NomeListino);
                        string strResult = ProductsHandlersProxy.RegeneratePromotionalProductsCache(WebSiteUrl, ht);
                        if (_log.IsInfoEnabled)
                            _log.Info("RegeneratePromotionalProductsCache = " + strResult);
                    }
                }
            }
        }

        /// <summary>
        /// Same branching as the promotional cache method: one generic call with an empty Hashtable
        /// when no prices lists are known, otherwise one call per web list.
        /// </summary>
        public void RegenerateNewProductsCacheIfNeeded(bool force)
        {
            if (RegenerateNewProductsCache || force)
            {
                var productsHandler = (Due_ProductsHandler) ContentsUploader.UpdateRecordsDelegates[1];
                if (productsHandler.AllPricesLists == null || productsHandler.AllPricesLists.Count() == 0)
                {
                    if (_log.IsInfoEnabled)
                        _log.Info("Regenerating GENERIC new products cache...");
                    string strResult = ProductsHandlersProxy.RegenerateNewProductsCache(WebSiteUrl, new Hashtable());
                    if (_log.IsInfoEnabled)
                        _log.Info("RegenerateNewProductsCache = " + strResult);
                }
                else
                {
                    foreach (TabTipoListini apl in productsHandler.AllPricesLists.Where(apl=>apl.IsWeb))
                    {
                        var ht = new Hashtable();
                        ht["XslPricesListCode"] = apl.IdListino.ToString();
                        if (_log.IsInfoEnabled)
                            _log.Info("Regenerating new products cache for " + apl.NomeListino);
                        string strResult = ProductsHandlersProxy.RegenerateNewProductsCache(WebSiteUrl, ht);
                        if (_log.IsInfoEnabled)
                            _log.Info("RegeneratePromotionalProductsCache = " + strResult);
                    }
                }
            }
        }

        /// <summary>
        /// Same branching on AllPricesLists as the other product cache methods, calling
        /// RegeneratePromotionalProductsBoxCache.
        /// </summary>
        public void RegeneratePromotionalProductsBoxCacheIfNeeded(bool force)
        {
            if (RegeneratePromotionalProductsBoxCache || force)
            {
                var productsHandler = (Due_ProductsHandler) ContentsUploader.UpdateRecordsDelegates[1];
                if (productsHandler.AllPricesLists == null || productsHandler.AllPricesLists.Count() == 0)
                {
                    if (_log.IsInfoEnabled)
                        _log.Info("Regenerating GENERIC promotional ProductsBox cache...");
                    string strResult = ProductsHandlersProxy.RegeneratePromotionalProductsBoxCache(WebSiteUrl, new Hashtable());
                    if (_log.IsInfoEnabled)
                        _log.Info("RegeneratePromotionalProductsBoxCache = " + strResult);
                }
                else
                {
                    foreach (TabTipoListini apl in productsHandler.AllPricesLists.Where(apl=>apl.IsWeb))
                    {
                        var ht = new Hashtable();
                        ht["XslPricesListCode"] = apl.IdListino.ToString();
                        if (_log.IsInfoEnabled)
                            _log.Info("Regenerating promotional ProductsBox cache for " + apl.NomeListino);
                        string strResult = ProductsHandlersProxy.RegeneratePromotionalProductsBoxCache(WebSiteUrl, ht);
                        if (_log.IsInfoEnabled)
                            _log.Info("RegeneratePromotionalProductsBoxCache = " + strResult);
                    }
                }
            }
        }

        /// <summary>
        /// Same branching on AllPricesLists as the other product cache methods, calling
        /// RegenerateNewProductsBoxCache.
        /// </summary>
        public void RegenerateNewProductsBoxCacheIfNeeded(bool force)
        {
            if (RegenerateNewProductsBoxCache || force)
            {
                var productsHandler = (Due_ProductsHandler) ContentsUploader.UpdateRecordsDelegates[1];
                if (productsHandler.AllPricesLists == null || productsHandler.AllPricesLists.Count() == 0)
                {
                    if (_log.IsInfoEnabled)
                        _log.Info("Regenerating GENERIC new ProductsBox cache...");
                    string strResult = ProductsHandlersProxy.RegenerateNewProductsBoxCache(WebSiteUrl, new Hashtable());
                    if (_log.IsInfoEnabled)
                        _log.Info("RegenerateNewProductsBoxCache = " + strResult);
                }
                else
                {
                    foreach (TabTipoListini apl in productsHandler.AllPricesLists.Where(apl=>apl.IsWeb))
                    {
                        var ht = new Hashtable();
                        ht["XslPricesListCode"] = apl.IdListino.ToString();
                        if (_log.IsInfoEnabled)
                            _log.Info("Regenerating new ProductsBox cache for " + apl.NomeListino);
                        string strResult = ProductsHandlersProxy.RegenerateNewProductsBoxCache(WebSiteUrl, ht);
                        if (_log.IsInfoEnabled)
                            _log.Info("RegeneratePromotionalProductsBoxCache = " + strResult);
                    }
                }
            }
        }

        /// <summary>
        /// Single call to the proxy with no per-prices-list variant.
        /// </summary>
        public void RegenerateCategoriesTreeCacheIfNeeded(bool force)
        {
            if (RegenerateCategoriesTreeCache || force)
            {
                if (_log.IsInfoEnabled)
                    _log.Info("Regenerating the categories tree cache...");
                string strResult = ProductsHandlersProxy.RegenerateCategoriesTreeCache(WebSiteUrl);
                if (_log.IsInfoEnabled)
                    _log.Info("RegenerateCategoriesTreeCache = " + strResult);
            }
        }

        /// <summary>
        /// Single proxy call; its result string is only logged.
        /// </summary>
        public void EmptyProductsExtendedInfoFiltersCacheIfNeeded(bool force)
        {
            if (EmptyProductsExtendedInfoFiltersCache || force)
            {
                if (_log.IsInfoEnabled)
                    _log.Info("Regenerating the extended info filters cache...");
                string strResult = ProductsHandlersProxy.EmptyProductsExtendedInfoFiltersCache(WebSiteUrl);
                if (_log.IsInfoEnabled)
                    _log.Info("EmptyProductsExtendedInfoFiltersCache = " + strResult);
            }
        }

        /// <summary>
        /// Single proxy call; its result string is only logged.
        /// </summary>
        public void EmptyProductsByFiltersCacheIfNeeded(bool force)
        {
            if (EmptyProductsByFiltersCache || force)
            {
                if (_log.IsInfoEnabled)
                    _log.Info("Regenerating the products by filter cache...");
                string strResult = ProductsHandlersProxy.EmptyProductsByFiltersCache(WebSiteUrl);
                if (_log.IsInfoEnabled)
                    _log.Info("EmptyProductsByFiltersCacheIfNeeded = " + strResult);
            }
        }

        public void RegenerateCategoriesRenderingCacheIfNeeded(bool force)
        {
            if (RegenerateCategoriesRenderingCache || force)
                RegenerateCategoriesRenderingCacheOnServer();
        }

        /// <summary>
        /// Ungated: callers that want the setting honoured use
        /// RegenerateCategoriesRenderingCacheIfNeeded.
        /// </summary>
        public void RegenerateCategoriesRenderingCacheOnServer()
        {
            // Login must succeed before any service call; a failure throws
            // InvalidOperationException rather than returning quietly.
            if (!Due_WebBonesExporterHandler.Login())
                throw new InvalidOperationException("Login failed");
            Due_WebBonesExporterHandler.WebBonesProductsProxy.Service.GenerateCategoriesRenderingCacheAsync();
        }

        public void RegenerateRoutingTableForUrlRewritingIfNeeded(bool force)
        {
            if (RegenerateRoutingTable || force)
                RegenerateRoutingTableForUrlRewriting();
        }

        public void SendDefaultPricesListIdIfNeeded(bool force)
        {
            if (SendDefaultPricesListId || force)
                SendDefaultPricesListIdToWeb();
        }

        public void SendCurrenciesIfNeeded(bool force)
        {
            if (SendCurrencies || force)
                SendCurrenciesToWeb();
        }

        /// <summary>
        /// Ungated variant; the service is reached through the content items proxy, not the
        /// products proxy.
        /// </summary>
        public void RegenerateRoutingTableForUrlRewriting()
        {
            if (!Due_WebBonesExporterHandler.Login())
                throw new InvalidOperationException("Login failed");
            Due_WebBonesExporterHandler.WebBonesContentItemsProxy.Service.UpdateRoutingAsync();
        }

        /// <summary>
        /// Sends the list of web prices lists and the code of the default one to the site. Throws
        /// if login fails or if no prices lists are known.
        /// </summary>
        public void SendDefaultPricesListIdToWeb()
        {
            if (!Due_WebBonesExporterHandler.Login())
                throw new InvalidOperationException("Login failed");
            var productsHandler = (Due_ProductsHandler) ContentsUploader.UpdateRecordsDelegates[1];
            if (productsHandler.AllPricesLists == null || productsHandler.AllPricesLists.Count() == 0)
                throw new InvalidOperationException("Cannot find a valid set of prices lists");
            // The default is the first list marked IsWebDefault; if there is none, it is the first
            // list of all, whether or not that list is IsWeb. Example: lists 2 (web) and 4 (web
            // default) give "4"; with no default flagged, "2".
            TabTipoListini defApl = productsHandler.AllPricesLists.Where(apl=>apl.IsWebDefault).FirstOrDefault();
            if (defApl == null)
                defApl = productsHandler.AllPricesLists.FirstOrDefault();
            var pll = new MITEBEX_ProductsPricesListsList();
            // Only IsWeb lists are sent, each identified by its IdListino as a string.
            foreach (TabTipoListini apl in productsHandler.AllPricesLists.Where(apl=>apl.IsWeb))
                pll.Add(new MITEBEX_ProductsPricesList()
                            {
                                CodeString = apl.IdListino.ToString(),
                                Name = apl.NomeListino
                            });
            XmlNode xn = pll.ToXmlNode();
            Due_WebBonesExporterHandler.WebBonesProductsProxy.Service.SetPricesLists(xn, defApl.IdListino.ToString());
        }

        /// <summary>
        /// Builds currency descriptors from the data model's tabValutes and sends them to the site
        /// after logging in.
        /// </summary>
        public void SendCurrenciesToWeb()
        {
            if (!Due_WebBonesExporterHandler.Login())
                throw new InvalidOperationException("Login failed");
            var lstCurrencyDescriptors = new MITEBEX_CurrencyDescriptorsList();
            var productsHandler = (Due_ProductsHandler) ContentsUploader.UpdateRecordsDelegates[1];
            // The data model is disposed when the using block ends, after both lists are built and
            // before the service call.
            using (var dataModel = productsHandler.GetNewDataModel())
            {
                var tabValuteList = dataModel.tabValutes.ToList();
                // The base currency is the first with a non-null Cambio equal to 1. It is added
                // first with Exchange fixed at 1, so it heads the list sent to the site.
                var baseCurrency = tabValuteList.Where(v=>v.Cambio.GetValueOrDefault() == 1 && v.Cambio != null).FirstOrDefault();
                if (baseCurrency != null)
                    lstCurrencyDescriptors.Add(
                        new MITEBEX_CurrencyDescriptor()
                            {
                                Exchange = 1,
                                Description = baseCurrency.Descrizione,
                                ISOSymbol = MITEBEX_CurrencyDescriptor.FindCurrencyISOSymbolByCurrencyDescription(baseCurrency.Valuta, baseCurrency.Descrizione, baseCurrency.Valuta),
                                Symbol = MITEBEX_CurrencyDescriptor.FindCurrencySymbolByCurrencyDescription(baseCurrency.Valuta, baseCurrency.Descrizione, baseCurrency.Valuta)
                            });
                tabValuteList.Where(v=>v.Cambio.GetValueOrDefault() != 1 || v.Cambio == null).ToList().ForEach(v=>lstCurrencyDescriptors.Add(
                    new MITEBEX_CurrencyDescriptor()
                        {
                            Exchange = Due_MathUtils.ToDoubleNotNullable(v.Cambio, 1d),
                            Description = v.Descrizione,
                            ISOSymbol = MITEBEX_CurrencyDescriptor.FindCurrencyISOSymbolByCurrencyDescription(v.Valuta, v.Descrizione, v.Valuta),
                            Symbol = MITEBEX_CurrencyDescriptor.FindCurrencySymbolByCurrencyDescription(v.Valuta, v.Descrizione, v.Valuta)
                        }));
            }
            Due_WebBonesExporterHandler.WebBonesProductsProxy.Service.SetCurrencies((lstCurrencyDescriptors.ToXmlNode() as XmlElement));
        }

        /// <summary>
        /// Same start pattern as StartUploadCatalog, keyed on the importer: the key is traced
        /// before the thread starts, and the call returns at once if the key is already traced.
        /// </summary>
        public void StartDownloadOrders()
        {
            if (Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(TransactionsImporter.Key))
                return;
            Due_ApplicationStaticEnvironment.TraceStartWorkingThread(TransactionsImporter.Key, TransactionsImporter);
            ThreadStart ts = () =>
                {
                    try
                    {
                        // Enabled is set to true before Execute, which overrides an earlier
                        // StopDownloadOrders or Stop.
                        TransactionsImporter.Enabled = true;
                        TransactionsImporter.Execute();
                    }
                    catch (Exception ex)
                    {
                        _log.Error("Error executing data export: " + ex.Message, ex);
                    }
                    finally
                    {
                        // The key is released and IsWorking recomputed whether Execute returned or
                        // threw.
                        Due_ApplicationStaticEnvironment.TraceStopWorkingThread(TransactionsImporter.Key);
                        UpdateIsWorking();
                    }
                };
            try
            {
                // Unlike the upload thread, this one keeps the default priority and has no name.
                Thread thr = new Thread(ts);
                thr.Start();
            }
            catch (Exception ex)
            {
                // On a failure to create or start the thread, the key is released so a later start
                // is possible, and the error is shown in a message box.
                Due_ApplicationStaticEnvironment.TraceStopWorkingThread(TransactionsImporter.Key);
                UpdateIsWorking();
                Due_WPFUtils.GuiErrorMessageBox(_log,
                                                "Errore importazione ordini da EasyWeb",
                                                "Un errore imprevisto è stato registrato durante l'importazione degli ordini dal sito EasyWeb",
                                                ex);
            }
        }

        /// <summary>
        /// Only sets Enabled to false on the importer; this method does not wait for the import
        /// thread.
        /// </summary>
        public void StopDownloadOrders()
        {
            if (TransactionsImporter != null)
                TransactionsImporter.Enabled = false;
        }

        #region Due_IStartable Members

        /// <summary>
        /// Sets IsWorking before launching the threads, so Started fires first. The threads later
        /// clear IsWorking through UpdateIsWorking when their keys are released.
        /// </summary>
        public void Start()
        {
            // When a start is refused, Stop disables both workers and raises Stopping, so any run
            // already in progress is asked to end.
            if (!CanStart)
            {
                Stop();
                return;
            }
            IsWorking = true;
            StartUploadCatalog();
            if (DownloadOrders)
                StartDownloadOrders();
        }

        #endregion

        #region Due_IStoppable Members

        /// <summary>
        /// Disables both workers, which creates them first if needed, then raises Stopping. It
        /// neither waits for the threads nor changes IsWorking.
        /// </summary>
        public void Stop()
        {
            ContentsUploader.Enabled = false;
            TransactionsImporter.Enabled = false;
            try
            {
                if (Stopping != null)
                    Stopping(this, new EventArgs());
            }
            catch (Exception ex)
            {
                _log.Error("Stop", ex);
            }
        }

        #endregion

        #region Due_IIsWorking Members

        /// <summary>
        /// The private setter is used by Start and UpdateIsWorking.
        /// </summary>
        public bool IsWorking
        {
            get { return _isWorking; }
            private set
            {
                var wasWorking = _isWorking;
                // Stopped is raised on every assignment of false, including when the value is
                // already false, and before the stored value changes.
                if (!value)
                {
                    try
                    {
                        if (Stopped != null)
                            Stopped(this, new EventArgs());
                    }
                    catch (Exception ex)
                    {
                        _log.Error("PendingActivitiesCompleted", ex);
                    }
                }
                if (_isWorking != value)
                {
                    _isWorking = value;
                    OnPropertyChanged("IsWorking");
                    // Started fires only on a change from false to true; assigning true while
                    // already working raises nothing.
                    if (!wasWorking)
                    {
                        if (value)
                        {
                            try
                            {
                                if (Started != null)
                                    Started(this, new EventArgs());
                            }
                            catch (Exception ex)
                            {
                                _log.Error("PendingActivitiesStarted", ex);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The base notification runs first; afterwards a change to a connection setting
        /// reinitializes both workers' web service handlers.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);
            try
            {
                var strParmsNames = new[]
                       {
                           "WebSiteUrl",
                           "WsPwd",
                           "WsTimeout",
                           "WsUid",
                       };
                // Only the URL, password, timeout and user name trigger reinitialization; other
                // setting changes do not.
                if (strParmsNames.Contains(args.PropertyName))
                {
                    ContentsUploader.InitializeWebServiceHandlers();
                    TransactionsImporter.InitializeWebServiceHandlers();
                }
            }
            catch (Exception ex)
            {
                // A failed reinitialization is logged as a warning and not rethrown, so the
                // setting change that raised this notification still completes.
                _log.Warn("OnPropertyChanged", ex);
            }
        }

        #endregion
    }
}
