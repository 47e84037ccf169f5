/*
 * Runs two background jobs, a catalog upload through ContentsUploader and an order download
 * through TransactionsImporter, each on its own thread and registered by key in
 * Due_ApplicationStaticEnvironment while it runs. Start checks CanStart, sets IsWorking, then
 * launches the threads. Each thread removes its own key when done and calls UpdateIsWorking, so
 * IsWorking turns false and Stopped fires only once neither key is registered. Settings are read
 * and written through GetAbsoluteSetting/SetAbsoluteSetting, and changing any web service setting
 * makes both jobs rebuild their web service handlers. The class also queries the marketplace
 * table, toggles database change tracking, reports diagnostics and fills or clears the export
 * command queue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using Due.Amazon.Export;
using Due.Amazon.Import;
using Due.Data;
using Due.Sys;
using Due.Utils;
using Due.Web;
using log4net;
using MarketplaceWebService.Model;
using FenreTix.Classes.Products.Web;

namespace Due.Amazon
{
    /// <summary>
    /// Starting, stopping and the working state go through Start, Stop and IsWorking; everything
    /// else is settings, marketplace queries and plan helpers.
    /// </summary>
    public class Due_AmazonSyncManager : Due_EntitiesBaseProvider<Due_EntitiesDM>, Due_IStartable, Due_IStoppable, Due_IIsWorking
    {
        /// <summary>
        /// One static logger shared by all instances and by the worker threads' exception handlers.
        /// </summary>
        static ILog _log = LogManager.GetLogger(typeof(Due_AmazonSyncManager));

        /// <summary>
        /// These three fields stay null until their property is first read, and that property then
        /// creates the instance.
        /// </summary>
        MITEBEX_ProductsHandlersProxy _lazyProductsHandlersProxy;
        Due_AmazonContentsUploader _lazyContentsUploader;
        Due_AmazonTransactionsImporter _lazyTransactionsImporter;
        
        /// <summary>
        /// Started and Stopped are raised only from the IsWorking setter on its false-to-true and
        /// true-to-false transitions; Stopping is raised only by Stop.
        /// </summary>
        public event EventHandler Started;
        public event EventHandler Stopping;
        public event EventHandler Stopped;

        #region Properties
        /// <summary>
        /// Defaults to false. The setter reads the stored value first and returns early when it
        /// already matches, so the setting is written and PropertyChanged fires only on a real
        /// change.
        /// </summary>
        public bool AllowParallelExecution
        {
            get { return GetAbsoluteSetting<bool>("AllowParallelExecution", false); }
            set
            {
                if (GetAbsoluteSetting<bool>("AllowParallelExecution", false) == value) return;
                SetAbsoluteSetting<bool>("AllowParallelExecution", value);
                OnPropertyChanged("AllowParallelExecution");
            }
        }
        /// <summary>
        /// Checks run in order and the first match decides. Example: not working and neither own
        /// key registered, but AllowParallelExecution is false and another job is registered, so
        /// the result is false. With AllowParallelExecution true, that last check is skipped and
        /// the result is true.
        /// </summary>
        public bool CanStart
        {
            get
            {
                // Registration of this manager's own two jobs blocks starting even when parallel
                // execution is allowed.
                if (IsWorking) return false;
                if (Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(ContentsUploader.Key)) return false;
                if (Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(TransactionsImporter.Key)) return false;
                if (AllowParallelExecution) return true;                
                if (Due_ApplicationStaticEnvironment.HasWorkingThreadsRunning)  return false;
                return true;
            }
        }
        /// <summary>
        /// Backed by the database, not a field, so every read runs a query on a fresh connection.
        /// </summary>
        public bool IsHooked
        {
            get
            {

                using (SqlConnection conn = this.ConnectionManager.GetNewSqlConnection())
                {
                    using (IDbCommand cmdIsHooked = Due_DbUtils.GetNewCommand(conn, "select [due_amazon].[IsAmazonChangesTrackingHooked]()",
                                                                              CommandType.Text))
                    {
                        // Opens the connection only if it is not already open, before the scalar
                        // function runs.
                        if (conn.State != ConnectionState.Open)
                            conn.Open();

                        // The 0 argument is the fallback for ToInt32NotNullable; any value above
                        // zero counts as hooked.
                        Int32 isHookedInt = Due_MathUtils.ToInt32NotNullable(cmdIsHooked.ExecuteScalar(), 0);
                        return (isHookedInt > 0);
                    }
                }
            }
            set
            {
                // The comparison re-reads IsHooked from the database, so the hook or unhook
                // procedure runs only when the stored state differs from the requested one.
                if (IsHooked != value)
                {
                    using (Due_EntitiesDM mngDataModel = this.GetNewDataModel())
                    {
                        if (value)
                            mngDataModel.HookAmazonChangesTracking();
                        else
                            mngDataModel.UnHookAmazonChangesTracking();
                    }
                    // The notification is raised after the data model is disposed, so listeners
                    // reading IsHooked get the new database state.
                    OnPropertyChanged("IsHooked");
                }
            }
        }
        public String DatabaseFullName
        {
            get
            {
                // Builds a new connection on every read and passes it to GetFullDbName.
                return Due_DbUtils.GetFullDbName(ConnectionManager.GetNewConnection());
            }
        }

        #region Managers
        /// <summary>
        /// On first read a new uploader is registered with Due_ManagersPool, and the instance that
        /// AddManager returns is kept. Its Key is what the worker-thread tracking uses.
        /// </summary>
        public Due_AmazonContentsUploader ContentsUploader
        {
            get
            {
                if (_lazyContentsUploader == null)
                    _lazyContentsUploader = Due_ManagersPool.AddManager<Due_AmazonContentsUploader>(new Due_AmazonContentsUploader());
                return _lazyContentsUploader;
            }
        }
        /// <summary>
        /// Created and registered the same way as ContentsUploader; its Key tracks the order
        /// download thread.
        /// </summary>
        public Due_AmazonTransactionsImporter TransactionsImporter
        {
            get
            {
                if (_lazyTransactionsImporter == null)
                    _lazyTransactionsImporter = Due_ManagersPool.AddManager<Due_AmazonTransactionsImporter>(new Due_AmazonTransactionsImporter());
                return _lazyTransactionsImporter;
            }
        }
        #endregion Managers

        #region Web Services Proxies
        /// <summary>
        /// Created directly on first read and not registered with Due_ManagersPool.
        /// </summary>
        public MITEBEX_ProductsHandlersProxy ProductsHandlersProxy
        {
            get
            {
                if (_lazyProductsHandlersProxy == null)
                    _lazyProductsHandlersProxy = new MITEBEX_ProductsHandlersProxy();
                return _lazyProductsHandlersProxy;
            }
        }
        #endregion Web Services Proxies

        /// <summary>
        /// Defaults to true. Start reads it to decide whether the order download thread is launched
        /// next to the catalog upload.
        /// </summary>
        public Boolean DownloadOrders
        {
            get { return GetAbsoluteSetting<Boolean>("DownloadOrders", true); }
            set
            {
                if (GetAbsoluteSetting("DownloadOrders", true) == value) return;
                SetAbsoluteSetting("DownloadOrders", value);
                OnPropertyChanged("DownloadOrders");
            }
        }

        /// <summary>
        /// Fallback used by MerchantId when no setting is stored.
        /// </summary>
        public string DefaultMerchantId
        {
            get { return String.Empty; }
        }
        public string MerchantId
        {
            get { return GetAbsoluteSetting("MerchantId", DefaultMerchantId); }
            set
            {
                if (GetAbsoluteSetting("MerchantId", DefaultMerchantId) == value) return;
                SetAbsoluteSetting("MerchantId", value);
                OnPropertyChanged("MerchantId");
            }
        }

        /// <summary>
        /// A change here is in the name list of the OnPropertyChanged override, so both jobs
        /// rebuild their web service handlers.
        /// </summary>
        public string WebBonesWsUid
        {
            get { return GetAbsoluteSetting("WebBonesWsUid", "Uploader"); }
            set
            {
                // Compares with the stored value through the overload without a default, and
                // returns early when equal.
                if (GetAbsoluteSetting<string>("WebBonesWsUid") == value) return;
                SetAbsoluteSetting("WebBonesWsUid", value);
                OnPropertyChanged("WebBonesWsUid");
            }
        }
        public string WebBonesWsPwd
        {
            get { return GetAbsoluteSetting("WebBonesWsPwd", "<WEBBONES_WS_PASSWORD>"); }
            set
            {
                if (GetAbsoluteSetting<string>("WebBonesWsPwd") == value) return;
                SetAbsoluteSetting("WebBonesWsPwd", value);
                OnPropertyChanged("WebBonesWsPwd");
            }
        }

        /// <summary>
        /// The setter also raises a notification for WebBonesAmazonWebServiceUrl, so bindings to
        /// that name refresh as well.
        /// </summary>
        public string WebBonesWebSiteUrl
        {
            get { return GetAbsoluteSetting("WebBonesWebSiteUrl", "http://localhost:1178/WebBones"); }
            set
            {
                if (GetAbsoluteSetting("WebBonesWebSiteUrl", "http://localhost:1178/WebBones") == value) return;
                SetAbsoluteSetting("WebBonesWebSiteUrl", value);
                OnPropertyChanged("WebBonesWebSiteUrl");
                OnPropertyChanged("WebBonesAmazonWebServiceUrl");
            }
        }
        /// <summary>
        /// Stored in milliseconds; the default 180 * 1000 = 180000 ms is three minutes. The setter
        /// also notifies WebBonesWsTimeoutTS, which is derived from this value.
        /// </summary>
        public Int32 WebBonesWsTimeout
        {
            get { return GetAbsoluteSetting("WebBonesWsTimeout", 180 * 1000); }
            set
            {
                if (GetAbsoluteSetting("WebBonesWsTimeout", 180 * 1000) == value) return;
                SetAbsoluteSetting("WebBonesWsTimeout", value);
                OnPropertyChanged("WebBonesWsTimeout");
                OnPropertyChanged("WebBonesWsTimeoutTS");
            }
        }
        /// <summary>
        /// Converts the millisecond setting to a TimeSpan, for example 180000 ms to 00:03:00.
        /// </summary>
        public TimeSpan WebBonesWsTimeoutTS
        {
            get { return TimeSpan.FromMilliseconds(WebBonesWsTimeout); }
        }

        /// <summary>
        /// 60 * 1000 = 60000 ms, one minute, used when RequestWaitTime has no stored value.
        /// </summary>
        public Int32 RequestWaitTimeDefaultValue
        {
            get { return 60 * 1000; }
        }
        /// <summary>
        /// Milliseconds; the setter also notifies RequestWaitTimeTS because that property is
        /// derived from this one.
        /// </summary>
        public Int32 RequestWaitTime
        {
            get { return GetAbsoluteSetting("RequestWaitTime", RequestWaitTimeDefaultValue); }
            set
            {
                if (GetAbsoluteSetting("RequestWaitTime", RequestWaitTimeDefaultValue) == value)
                    return;
                SetAbsoluteSetting("RequestWaitTime", value);
                OnPropertyChanged("RequestWaitTime");
                OnPropertyChanged("RequestWaitTimeTS");
            }
        }
        public TimeSpan RequestWaitTimeTS
        {
            get { return TimeSpan.FromMilliseconds(RequestWaitTime); }
        }

        /// <summary>
        /// Default of 500 used by FeedSize when nothing is stored.
        /// </summary>
        public Int32 FeedSizeDefaultValue
        {
            get { return 500; }
        }
        public Int32 FeedSize
        {
            get { return GetAbsoluteSetting("FeedSize", FeedSizeDefaultValue); }
            set
            {
                if (GetAbsoluteSetting("FeedSize", FeedSizeDefaultValue) == value) return;
                SetAbsoluteSetting("FeedSize", value);
                OnPropertyChanged("FeedSize");
            }
        }

        #region Amazon
        public String DefaultAmazonWsUid
        {
            get { return String.Empty; }
        }
        /// <summary>
        /// Falls back to DefaultAmazonWsUid. A change makes both jobs rebuild their web service
        /// handlers through the OnPropertyChanged override.
        /// </summary>
        public String AmazonWsUid
        {
            get { return GetAbsoluteSetting("AmazonWsUid", DefaultAmazonWsUid); }
            set
            {
                if (GetAbsoluteSetting("AmazonWsUid", DefaultAmazonWsUid) == value)
                    return;
                SetAbsoluteSetting("AmazonWsUid", value);
                OnPropertyChanged("AmazonWsUid");
            }
        }

        public String DefaultAmazonWsPwd
        {
            get { return String.Empty; }
        }
        /// <summary>
        /// Same pattern as AmazonWsUid; a change makes both jobs rebuild their web service
        /// handlers.
        /// </summary>
        public String AmazonWsPwd
        {
            get { return GetAbsoluteSetting("AmazonWsPwd", DefaultAmazonWsPwd); }
            set
            {
                if (GetAbsoluteSetting("AmazonWsPwd", DefaultAmazonWsPwd) == value)
                    return;
                SetAbsoluteSetting("AmazonWsPwd", value);
                OnPropertyChanged("AmazonWsPwd");
            }
        }
        /// <summary>
        /// Milliseconds with a 180000 ms default. The setter raises AmazonWsTimeout and then
        /// AmazonWsTimeoutTS, and both names are in the override's list, so one change rebuilds the
        /// handlers twice.
        /// </summary>
        public Int32 AmazonWsTimeout
        {
            get { return GetAbsoluteSetting("AmazonWsTimeout", 180 * 1000); }
            set
            {
                if (GetAbsoluteSetting("AmazonWsTimeout", 180 * 1000) == value)
                    return;
                SetAbsoluteSetting("AmazonWsTimeout", value);
                OnPropertyChanged("AmazonWsTimeout");
                OnPropertyChanged("AmazonWsTimeoutTS");
            }
        }
        public TimeSpan AmazonWsTimeoutTS
        {
            get { return TimeSpan.FromMilliseconds(AmazonWsTimeout); }
        }
        #endregion
        #endregion Properties

        #region Constructor
        public Due_AmazonSyncManager() { }
        #endregion Constructor

        #region Control Command Methods

        #region Upload Catalog Methods
        /// <summary>
        /// Only clears the Enabled flag. The running thread is not interrupted and ends when
        /// Execute returns; its cleanup then removes the key and updates IsWorking.
        /// </summary>
        public void StopUploadCatalog()
        {
            if (ContentsUploader != null)
                ContentsUploader.Enabled = false;
        }
        /// <summary>
        /// Returns early if the upload key is already registered. Registering the key before the
        /// thread starts lets CanStart and UpdateIsWorking see the job as running at once.
        /// </summary>
        void StartUploadCatalog()
        {
            if (Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(ContentsUploader.Key)) return;

            Due_ApplicationStaticEnvironment.TraceStartWorkingThread(ContentsUploader.Key, ContentsUploader);
            ThreadStart ts = new ThreadStart(() =>
                                                 {
                                                     try
                                                     {
                                                         // Enabled is set on the worker thread right before
                                                         // Execute, so a Stop that came earlier does not keep
                                                         // a new run from proceeding.
                                                         ContentsUploader.Enabled = true;

                                                         ContentsUploader.Execute();

                                                     }
                                                     catch (Exception e)
                                                     {
                                                         _log.Error("Error executing data export: " + e.Message, e);
                                                     }
                                                     finally
                                                     {
                                                         // The finally block removes the key whether Execute
                                                         // returned normally or threw, so a failed run does
                                                         // not leave the job marked as running.
                                                         Due_ApplicationStaticEnvironment.TraceStopWorkingThread(ContentsUploader.Key);
                                                     }

                                                     // Runs after the key is removed, so IsWorking
                                                     // reflects only the download job if that one is
                                                     // still registered.
                                                     UpdateIsWorking();
                                                 }
                                  );
            // A failure to create or start the thread is shown to the user in a message box and
            // logged through _log.
            try
            {
                var th = new Thread(ts);

                th.Start();
            }
            catch (Exception exCreatingThread)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore importazione ordini da Amazon",
                                            "Un errore imprevisto è stato registrato durante l'importazione degli ordini da Amazon",
                                            exCreatingThread
                                            );
            }
        }
        #endregion Upload Catalog Methods

        #region On-Demand Methods
        /// <summary>
        /// Wraps the endpoint's marketplace ids, enabled or not, in an IdList. No Distinct is
        /// applied, so repeated rows give repeated ids.
        /// </summary>
        public IdList GetMarkedPlacesIdsByEndPointUrl(String endPointUrl)
        {
            var lst = GetMarkedPlacesIdListByEndPointUrl(endPointUrl);
            IdList ids = new IdList();
            ids.WithId(lst.ToArray());
            return ids;
        }
        /// <summary>
        /// Same as GetMarkedPlacesIdsByEndPointUrl, but the ids come from
        /// GetDistinctEnabledMarkedPlacesIdListByEndPointUrl.
        /// </summary>
        public IdList GetEnabledMarkedPlacesIdsByEndPointUrl(String endPointUrl)
        {
            var lstEnabled = GetDistinctEnabledMarkedPlacesIdListByEndPointUrl(endPointUrl);
            IdList idsEnabled = new IdList();
            idsEnabled.WithId(lstEnabled.ToArray());
            return idsEnabled;
        }

        /// <summary>
        /// ToList runs inside the using block because the query has to run before the data model is
        /// disposed.
        /// </summary>
        public List<String> GetDistinctMarketPlacesEndPoints()
        {
            using (Due_EntitiesDM mngDataModel = GetNewDataModel())
            {
                return mngDataModel.AmazonMarketPlaces.Select(a => a.EndPointUrl).Distinct().ToList();
            }
        }
        /// <summary>
        /// Only rows with Enabled set to true are kept. GetDiagnostics uses this list to check that
        /// at least one marketplace is selected.
        /// </summary>
        public List<String> GetDistinctEnabledMarketPlacesEndPoints()
        {
            using (Due_EntitiesDM mngDataModel = GetNewDataModel())
            {
                return mngDataModel.AmazonMarketPlaces.Where(a => a.Enabled == true).Select(a => a.EndPointUrl).Distinct().ToList();
            }
        }
        public List<String> GetMarkedPlacesIdListByEndPointUrl(String ampEndPointUrl)
        {
            using (Due_EntitiesDM mngDataModel = GetNewDataModel())
            {
                return mngDataModel.AmazonMarketPlaces.Where(a => a.EndPointUrl == ampEndPointUrl).Select(a => a.MarkedPlaceId).ToList();
            }
        }
        /// <summary>
        /// Filters on Enabled and on an exact endpoint match; the query itself has no Distinct
        /// step.
        /// </summary>
        public List<String> GetDistinctEnabledMarkedPlacesIdListByEndPointUrl(String ampEndPointUrl)
        {
            using (Due_EntitiesDM mngDataModel = GetNewDataModel())
            {
                return mngDataModel.AmazonMarketPlaces.Where(a => a.Enabled == true && a.EndPointUrl == ampEndPointUrl).Select(a => a.MarkedPlaceId).ToList();
            }
        }
        #endregion On-Demand Methods

        /// <summary>
        /// The non-short-circuit | checks both keys. The result is true while either job is
        /// registered, and a change to false makes the IsWorking setter raise Stopped.
        /// </summary>
        private void UpdateIsWorking()
        {
            IsWorking = Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(ContentsUploader.Key) |
                        Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(TransactionsImporter.Key);
        }

        /// <summary>
        /// Adds checks to the base list, each Green or Red: Internet access, whether the
        /// WebBonesWebSiteUrl responds within 10000 ms, non-empty WebBones and Amazon credentials,
        /// and at least one enabled marketplace endpoint.
        /// </summary>
        public override Due_DiagnosysDescriptorsList GetDiagnostics()
        {
            var diagnosis = base.GetDiagnostics();

            diagnosis.Add(new Due_DiagnosysDescriptor(this, "Connessione ad Internet", "Verifica che sia disponibile una connessione ad Internet", (Due_UtilsWeb.IsOnline(false) ? Due_DiagnosysResult.Green : Due_DiagnosysResult.Red)));
            diagnosis.Add(new Due_DiagnosysDescriptor(this, "Connessione EasyWeb", "Verifica della connessione al sito EasyWeb", (Due_UtilsWeb.IsValidUri(WebBonesWebSiteUrl, 10000) ? Due_DiagnosysResult.Green : Due_DiagnosysResult.Red)));
            diagnosis.Add(new Due_DiagnosysDescriptor(this, "Username EasyWeb", "Verifica del nome utente del sito EasyWeb", Due_StringUtils.HasContent(WebBonesWsUid) ? Due_DiagnosysResult.Green : Due_DiagnosysResult.Red));
            diagnosis.Add(new Due_DiagnosysDescriptor(this, "Password EasyWeb", "Verifica della password del sito EasyWeb", Due_StringUtils.HasContent(WebBonesWsPwd) ? Due_DiagnosysResult.Green : Due_DiagnosysResult.Red));


            var lstDestinations = GetDistinctEnabledMarketPlacesEndPoints();
            // The detail text reports how many distinct enabled endpoints were found, for example
            // 2 when two endpoint URLs are enabled.
            diagnosis.Add(new Due_DiagnosysDescriptor(this, "Marketplaces Amazon", "Almeno un marketplace deve essere selezionato", (lstDestinations != null && lstDestinations.Count > 0) ? Due_DiagnosysResult.Green : Due_DiagnosysResult.Red, lstDestinations == null ? "Lista dei marketplaces nulla" : String.Format("Sono stati selezionati {0} marketplaces", lstDestinations.Count)));
            diagnosis.Add(new Due_DiagnosysDescriptor(this, "Username Amazon", "Verifica del nome utente del sito Amazon", Due_StringUtils.HasContent(AmazonWsUid) ? Due_DiagnosysResult.Green : Due_DiagnosysResult.Red));
            diagnosis.Add(new Due_DiagnosysDescriptor(this, "Password Amazon", "Verifica della password del sito Amazon", Due_StringUtils.HasContent(AmazonWsPwd) ? Due_DiagnosysResult.Green : Due_DiagnosysResult.Red));

            return diagnosis;
        }

        /// <summary>
        /// Same thread pattern as StartUploadCatalog, keyed on TransactionsImporter.Key.
        /// </summary>
        void StartDownloadOrders()
        {
            if (Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(TransactionsImporter.Key)) return;

            Due_ApplicationStaticEnvironment.TraceStartWorkingThread(TransactionsImporter.Key, TransactionsImporter);

            ThreadStart ts = new ThreadStart(() =>
                                                 {
                                                     try
                                                     {
                                                         TransactionsImporter.Enabled = true;
                                                         TransactionsImporter.Execute();

                                                     }
                                                     catch (Exception e)
                                                     {
                                                         _log.Error("Error executing data export: " + e.Message, e);
                                                     }
                                                     finally
                                                     {
                                                         // Removing the key and updating IsWorking both run
                                                         // in finally here, so they happen even after a
                                                         // logged exception.
                                                         Due_ApplicationStaticEnvironment.TraceStopWorkingThread(TransactionsImporter.Key);
                                                         UpdateIsWorking();
                                                     }
                                                 }
                                  );
            try
            {
                var th = new Thread(ts);

                th.Start();
            }
            catch (Exception exCreatingThread)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore esportazione su Amazon",
                                                 "Un errore imprevisto è stato registrato durante l'esportazione del catalogo prodotti in Amazon",
                                                 exCreatingThread
                                                 );
            }
        }
        /// <summary>
        /// Only clears Enabled. The thread ends when Execute returns, and its finally block updates
        /// IsWorking.
        /// </summary>
        public void StopDownloadOrders()
        {
            if (TransactionsImporter != null)
                TransactionsImporter.Enabled = false;
        }
        #endregion Command Methods

        #region Interfaces Implementation 

        #region IStartable Members
        /// <summary>
        /// When CanStart is false, Stop runs (raising Stopping) and nothing is launched.
        /// </summary>
        public void Start()
        {
            if (!CanStart)
            {
                Stop();
                return;
            }

            // IsWorking is set before any thread is launched, so Started fires once here and not
            // once per thread.
            IsWorking = true;
            StartUploadCatalog();
            if (DownloadOrders)
                StartDownloadOrders();
        }
        /// <summary>
        /// Clears both Enabled flags and raises Stopping, then returns without waiting. Stopped
        /// comes later, from the IsWorking setter, after both threads have removed their keys.
        /// </summary>
        public void Stop()
        {
            ContentsUploader.Enabled = false;
            TransactionsImporter.Enabled = false;

            try
            {
                // Exceptions from Stopping handlers are logged and not passed to the caller.
                if (Stopping != null)
                    Stopping(this, new EventArgs());
            }
            catch (Exception exEventStopping)
            {
                _log.Error("Stop", exEventStopping);
            }
        }
        #endregion IStartable Members

        #region IHaveStartableActivities Members
        /// <summary>
        /// Changed only through the IsWorking setter, so every change raises the matching events.
        /// </summary>
        private Boolean _isWorking = false;

        public Boolean IsWorking
        {
            get { return _isWorking; }
            // The setter is private and does nothing when the value is unchanged. Otherwise it
            // raises PropertyChanged, then Stopped for true-to-false or Started for false-to-true.
            // Errors in those handlers are logged, not rethrown.
            private set
            {
                Boolean oldValueIsWorking = _isWorking;

                if (_isWorking != value)
                {
                    _isWorking = value;
                    OnPropertyChanged("IsWorking");

                    if (oldValueIsWorking && !value)
                        try
                        {
                            if (Stopped != null)
                                Stopped(this, new EventArgs());
                        }
                        catch (Exception exEventStopped)
                        {
                            _log.Error("PendingActivitiesCompleted", exEventStopped);
                        }
                    if (!oldValueIsWorking)
                        if (value)
                            try
                            {
                                if (Started != null)
                                    Started(this, new EventArgs());
                            }
                            catch (Exception exEventStarted)
                            {
                                _log.Error("PendingActivitiesStarted", exEventStarted);
                            }
                }

            }
        }
        #endregion IHaveStartableActivities Members

        #endregion Interfaces Implementation

        /// <summary>
        /// The base notification always runs first. After that, a property name in the list makes
        /// both jobs rebuild their web service handlers so the new settings take effect.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);

            // Resetto i contenuti dei webservices se hanno variato alcuni dati strutturali
            try
            {
                String[] pns = {"WebBonesWebSiteUrl"
                               , "WebBonesWsPwd"
                               , "WebBonesWsUid"
                               , "WebBonesWsTimeout"
                               , "AmazonWsUid"
                               , "AmazonWsPwd"
                               , "AmazonWsTimeout"
                               , "AmazonWsTimeoutTS"
                               };

                // WebBonesWsTimeoutTS is not in the list, but its setter also raises
                // WebBonesWsTimeout, which is, so a timeout change still triggers one rebuild.
                if (pns.Contains(args.PropertyName))
                {
                    // Reading ContentsUploader and TransactionsImporter here creates and registers
                    // them if they do not exist yet.
                    ContentsUploader.InitializeWebServiceHandlers();
                    TransactionsImporter.InitializeWebServiceHandlers();
                }
            }
            catch (Exception e)
            {
                // A failed rebuild is logged as a warning and not rethrown, so the setting change
                // that caused it stays saved.
                _log.Warn("OnPropertyChanged", e);
            }
        }

        /// <summary>
        /// Runs the data model's queue-clearing call on a data model that is disposed right after.
        /// </summary>
        public void ClearPlan()
        {
            using(var mngDM = GetNewDataModel())
            {
                mngDM.ClearAmazonExportCommandsQueue();
            }
        }
        /// <summary>
        /// Runs the data model's full export-queue generation on a data model that is disposed
        /// right after.
        /// </summary>
        public void GeneratePlanForAllProducts()
        {
            using (var mngDM = GetNewDataModel())
            {
                mngDM.GenerateFullAmazonExportCommandsQueue();
            }
        }
    }
}
