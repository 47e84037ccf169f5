/*
 * Synchronises a client database with a central web service. Database hooks fill a local export
 * queue, and each cycle initializes, downloads packets into local import queues, imports them one
 * record at a time and uploads the export queue. SafeExecuteSync runs a cycle: it allows only one
 * cycle at a time through _workingSync and IsWorking, and passes one logged-in proxy from
 * Initialize to DownloadData and UploadData. Each step reports its outcome through a result object
 * and a matching set of events. Import failures go to problem-solving strategies, chosen
 * automatically for deadlocks or by ImportRecordFailed handlers. Other members maintain the hooks
 * and sync tables, queue test or bulk exports, create a new client from a server-made backup and
 * keep the last state in the database settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using Due.Data;
using Due.Events;
using Due.Sys;
using Due.SyncTool.ImportProblemSolving;
using Due.SyncTool.Web;
using Due.Utils;
using log4net;
using WS = Due_SyncToolWebServerWSClient.Due_SyncToolWS;

namespace Due.SyncTool
{
    /// <summary>
    /// Gestore di SyncTool: aggancio del database (hooks), coda di esportazione, ciclo di
    /// sincronia (inizializzazione, compatibilita', download, importazione con le strategie di
    /// risoluzione dei problemi, upload), pacchetti pendenti, pulizie, creazione di un nuovo
    /// client e schemi di esclusione del server.
    /// The local queues are the due_sync tables of the client database; the packets travel through
    /// the sync web service at ServiceBaseUri (endpoint Due_SyncToolWS.asmx) under the client's own
    /// login (ServiceUid, ServicePwd).
    /// </summary>
    public sealed class Due_SyncToolManager : Due_EntitiesBaseProvider<Due_EntitiesDM>, Due_IWebServiceClient, Due_IIsWorking
    {
        #region costanti

        /// <summary>
        /// Endpoint of the sync web service under its base uri.
        /// </summary>
        public const string ServiceEndpoint = "Due_SyncToolWS.asmx";

        /// <summary>
        /// Code of a successful web service response.
        /// </summary>
        public const string ServiceResponseOkCode = "OK";

        #endregion

        #region campi

        /// <summary>
        /// One logger for every instance; each step logs its exception here before turning it into
        /// an error descriptor.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_SyncToolManager));

        /// <summary>
        /// Lock object for the check-and-set of IsWorking in SafeExecuteSync, so two threads cannot
        /// both read false and both start a cycle.
        /// </summary>
        private readonly object _workingSync = new object();
        /// <summary>
        /// Backing field of IsWorking; written only through the property, so that the change
        /// notifications fire.
        /// </summary>
        private bool _isWorking;
        /// <summary>
        /// Created on the first read of SyncToolClientsManager, with this manager as its owner.
        /// </summary>
        private Due_SyncToolClientsManager _syncToolClientsManager;
        /// <summary>
        /// Taken from the managers pool on the first read of XmlRecordCommandsExecutionManager and
        /// kept from then on.
        /// </summary>
        private Due_XmlRecordCommandsExecutionManager _xmlRecordCommandsExecutionManager;

        #endregion

        #region eventi

        /// <summary>
        /// Raised by the IsWorking setter after OnPropertyChanged, and only when the value really
        /// changes.
        /// </summary>
        public event EventHandler IsWorkingChanged;

        /// <summary>
        /// Started comes before Initialize's checks, then Completed or Failed follows. A
        /// non-preferential database raises ApplicationRestartRequest just before Failed, with the
        /// same result.
        /// </summary>
        public event EventHandler SyncInitializationStarted;
        public event EventHandler<Due_SyncToolInitializationResult> SyncInitializationCompleted;
        public event EventHandler<Due_SyncToolInitializationResult> SyncInitializationFailed;
        public event EventHandler<Due_SyncToolInitializationResult> ApplicationRestartRequest;

        /// <summary>
        /// Raised by DownloadData. A version mismatch raises CheckCompatibilityFailed and then
        /// DownloadDataFailed with the same result.
        /// </summary>
        public event EventHandler DownloadDataStarted;
        public event EventHandler<Due_SyncToolDownloadResult> DownloadDataCompleted;
        public event EventHandler<Due_SyncToolDownloadResult> DownloadDataFailed;
        public event EventHandler<Due_SyncToolDownloadResult> CheckCompatibilityFailed;

        /// <summary>
        /// ImportStarted and ImportCompleted or ImportFailed surround ImportData, and the record
        /// events surround each TryImportCommand. ImportRecordFailed lets handlers choose a
        /// strategy for a failed record, unless the automatic deadlock retry has already handled
        /// it.
        /// </summary>
        public event EventHandler<Due_SyncToolImportResult> ImportStarted;
        public event EventHandler<Due_SyncToolImportResult> ImportCompleted;
        public event EventHandler<Due_SyncToolImportResult> ImportFailed;
        public event EventHandler<Due_ValueEventArgs<SyncToolImportPendingCommand>> ImportRecordStarted;
        public event EventHandler<Due_SyncToolImportResult> ImportRecordCompleted;
        public event EventHandler<Due_SyncToolImportRecordFailedEventArgs> ImportRecordFailed;

        /// <summary>
        /// Raised by UploadData; Completed is raised also when nothing was queued and no call was
        /// made.
        /// </summary>
        public event EventHandler UploadDataStarted;
        public event EventHandler<Due_SyncToolUploadResult> UploadDataCompleted;
        public event EventHandler<Due_SyncToolUploadResult> UploadDataFailed;

        /// <summary>
        /// Raised only when GetPendingPacketsCount succeeds; a failed count raises nothing.
        /// </summary>
        public event EventHandler<Due_SyncToolPendingPacketCountQueryResult> PendingPacketsCountQueryCompleted;

        /// <summary>
        /// Progress events of CreateNewClientAsync, in the order its steps run: generation on the
        /// server, download, decompression (only for a .zip), restore. NewClientGenerationCompleted
        /// closes every run, whether it succeeded or failed.
        /// </summary>
        public event EventHandler StartingNewClientGeneration;
        public event EventHandler<Due_MessageEventArgs> WaitingNewClientGeneration;
        public event EventHandler NewClientGenerationCompletedOnServer;
        public event EventHandler<Due_ErrorMessageEventArgs> NewClientGenerationFailedOnServer;
        public event EventHandler<Due_ErrorMessageEventArgs> NewClientGenerationUnexpectedError;
        public event EventHandler StartingDownloadingNewClientDatabase;
        public event DownloadProgressChangedEventHandler NewClientDatabaseDownloadProgressChanged;
        public event AsyncCompletedEventHandler CompletedDownloadingNewClientDatabase;
        public event EventHandler StartingDecompressingNewClientDatabase;
        public event EventHandler CompletedDecompressingNewClientDatabase;
        public event EventHandler StartingRestoringNewClientDatabase;
        public event EventHandler CompletedRestoringNewClientDatabase;
        public event EventHandler<Due_ErrorMessageEventArgs> ErrorRestoringNewClientDatabase;
        public event Due_NewClientGenerationEventHandler NewClientGenerationCompleted;

        #endregion

        #region proprieta'

        /// <summary>
        /// Chiave del thread di lavoro di questo manager.
        /// </summary>
        public string Key
        {
            // The full type name, so every instance of this class has the same key.
            get { return GetType().FullName; }
        }

        /// <summary>
        /// True while a sync cycle runs; a change raises IsWorkingChanged.
        /// </summary>
        public bool IsWorking
        {
            get { return _isWorking; }
            private set
            {
                // An equal value returns early, so neither PropertyChanged nor IsWorkingChanged
                // fires twice for the same state.
                if (_isWorking == value)
                    return;
                _isWorking = value;
                OnPropertyChanged("IsWorking");
                // Copied to a local before the null test, so the delegate that is tested is the
                // one that is invoked.
                EventHandler handler = IsWorkingChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        public string ServiceBaseUri
        {
            // Kept in the absolute settings; it is empty when never set, and
            // CheckWebServiceAvailability refuses an empty base uri.
            get { return GetAbsoluteSetting("ServiceBaseUri", string.Empty); }
            set
            {
                // The getter reads the setting again, so an unchanged value writes nothing and
                // raises no notification.
                if (ServiceBaseUri == value)
                    return;
                SetAbsoluteSetting("ServiceBaseUri", value);
                OnPropertyChanged("ServiceBaseUri");
                // ServiceFullUri is derived from the base uri, so listeners bound to it are
                // notified as well.
                OnPropertyChanged("ServiceFullUri");
            }
        }

        public string ServiceUid
        {
            // Login name of this client on the service; it is empty when never set, and
            // CheckWebServiceAvailability refuses an empty user.
            get { return GetAbsoluteSetting("ServiceUid", string.Empty); }
            set
            {
                if (ServiceUid == value)
                    return;
                SetAbsoluteSetting("ServiceUid", value);
                OnPropertyChanged("ServiceUid");
            }
        }

        public string ServicePwd
        {
            // Sent to Login together with ServiceUid; CreateNewClientAsync replaces it with the
            // new client's password.
            get { return GetAbsoluteSetting("ServicePwd", string.Empty); }
            set
            {
                if (ServicePwd == value)
                    return;
                SetAbsoluteSetting("ServicePwd", value);
                OnPropertyChanged("ServicePwd");
            }
        }

        /// <summary>
        /// The web service endpoint under ServiceBaseUri.
        /// </summary>
        public string ServiceFullUri
        {
            // Computed on every read; it is empty or null when ServiceBaseUri has no content.
            get { return GetServiceFullUri(ServiceBaseUri); }
        }

        /// <summary>
        /// Timeout of the web service calls in ms (three minutes when not set).
        /// </summary>
        public int ServiceTimeoutMilliseconds
        {
            // Given to each new Due_SyncToolWebServiceProxy built by CheckWebServiceAvailability;
            // a proxy passed in by the caller keeps its own timeout.
            get { return GetAbsoluteSetting<int>("ServiceTimeoutMilliseconds", 180000); }
        }

        /// <summary>
        /// When a client is newer than its server, upgrade the server without asking.
        /// </summary>
        public bool AutomaticallyUpgradeServerIfNeeded
        {
            get { return GetAbsoluteSetting<bool>("AutomaticallyUpgradeServerIfNeeded", false); }
            set
            {
                if (AutomaticallyUpgradeServerIfNeeded == value)
                    return;
                SetAbsoluteSetting("AutomaticallyUpgradeServerIfNeeded", value);
                OnPropertyChanged("AutomaticallyUpgradeServerIfNeeded");
            }
        }

        /// <summary>
        /// A record whose import fails on a deadlock is retried without asking the operator.
        /// </summary>
        public bool AutomaticallyHandleDeadLockOnImport
        {
            // Read by HandleImportRecordFailure; it defaults to true, so deadlock retries are on
            // unless the setting turns them off.
            get { return GetAbsoluteSetting<bool>("AutomaticallyHandleDeadLockOnImport", true); }
            set
            {
                if (AutomaticallyHandleDeadLockOnImport == value)
                    return;
                SetAbsoluteSetting("AutomaticallyHandleDeadLockOnImport", value);
                OnPropertyChanged("AutomaticallyHandleDeadLockOnImport");
            }
        }

        /// <summary>
        /// The database (server.database) the client must work on, as the new client generation
        /// leaves it; when the connection points elsewhere, the initialization asks for a restart.
        /// </summary>
        public string PreferentialDatabaseFullName
        {
            // Initialize compares this value, ignoring case, with the full name of the database
            // the current connection opens; an empty value turns the check off.
            // CreateNewClientAsync sets it after the restore.
            get { return GetAbsoluteSetting("PreferentialDatabaseFullName", string.Empty); }
            set
            {
                if (PreferentialDatabaseFullName == value)
                    return;
                SetAbsoluteSetting("PreferentialDatabaseFullName", value);
                OnPropertyChanged("PreferentialDatabaseFullName");
            }
        }

        /// <summary>
        /// Commands sent in one upload packet.
        /// </summary>
        public int MaxCommandsPerPacket
        {
            // For example, with the default 1000 and 2500 commands waiting, one cycle uploads the
            // 1000 lowest IDs, and the other 1500 wait for later cycles, at one packet per cycle.
            get { return GetAbsoluteSetting<int>("MaxCommandsPerPacket", 1000); }
        }

        /// <summary>
        /// Packets downloaded in one sync cycle.
        /// </summary>
        public int MaxPacketsPerDownload
        {
            // Upper bound of DownloadData's loop. At most this many packets are requested per
            // cycle, and fewer when the server answers with no record.
            get { return GetAbsoluteSetting<int>("MaxPacketsPerDownload", 50); }
        }

        /// <summary>
        /// Days an exported or imported command is kept before the clean-ups delete it.
        /// </summary>
        public int CleanupRetentionDays
        {
            // The cutoff is DateTime.Now minus this many days. With the default 30, a clean-up
            // deletes only executed commands whose export or import date is more than 30 days
            // before the moment it runs.
            get { return GetAbsoluteSetting<int>("CleanupRetentionDays", 30); }
        }

        public Due_SyncToolClientsManager SyncToolClientsManager
        {
            get
            {
                // Built on the first read and reused on every later read.
                if (_syncToolClientsManager == null)
                    _syncToolClientsManager = new Due_SyncToolClientsManager(this);
                return _syncToolClientsManager;
            }
        }

        public Due_XmlRecordCommandsExecutionManager XmlRecordCommandsExecutionManager
        {
            get
            {
                if (_xmlRecordCommandsExecutionManager == null)
                {
                    // Uses the instance already in the managers pool and registers a new one only
                    // when none is there, so this manager and the other users of the pool share
                    // one executor.
                    _xmlRecordCommandsExecutionManager = Due_ManagersPool.GetManager<Due_XmlRecordCommandsExecutionManager>()
                        ?? Due_ManagersPool.AddManager(new Due_XmlRecordCommandsExecutionManager());
                }
                return _xmlRecordCommandsExecutionManager;
            }
        }

        #endregion

        #region web service

        /// <inheritdoc/>
        public string GetServiceFullUri(string serviceBaseUri)
        {
            // Without a base uri there is no endpoint: null or empty input is returned unchanged,
            // not as a bare endpoint name.
            if (!serviceBaseUri.HasContent())
                return serviceBaseUri;
            // Trailing slashes are removed first, so a base of "sync/" and a base of "sync" both
            // give "sync/Due_SyncToolWS.asmx".
            return serviceBaseUri.TrimEnd('/') + "/" + ServiceEndpoint;
        }

        /// <summary>
        /// Verifica il servizio remoto con le impostazioni correnti e restituisce un proxy loggato.
        /// </summary>
        public Due_SyncToolWebServiceProxy CheckWebServiceAvailability(bool checkServiceStatus, bool checkAuthentication, bool checkCompatibility)
        {
            // Uses the stored settings and always builds a new proxy.
            return CheckWebServiceAvailability(null, ServiceBaseUri, ServiceUid, ServicePwd, checkServiceStatus, checkAuthentication, checkCompatibility);
        }

        /// <summary>
        /// Verifica il servizio remoto: logs in (on the given proxy, or a new one for the base uri),
        /// then checks, as asked, that the service is ready, that the login holds and that the
        /// local database is compatible with the server's. Any failure throws; the proxy is given
        /// back logged in.
        /// </summary>
        public Due_SyncToolWebServiceProxy CheckWebServiceAvailability(Due_SyncToolWebServiceProxy proxy, string serviceBaseUri, string serviceUid, string servicePwd, bool checkServiceStatus, bool checkAuthentication, bool checkCompatibility)
        {
            // Both preconditions are checked before any network call is made.
            if (!serviceBaseUri.HasContent())
                throw new InvalidOperationException("Cannot use a null or empty service base uri");
            if (!serviceUid.HasContent())
                throw new InvalidOperationException("Cannot login to the service without a username");

            string serviceFullUri = GetServiceFullUri(serviceBaseUri);
            // A proxy passed in is reused as it is, with its own uri and timeout; only a new proxy
            // takes serviceFullUri and ServiceTimeoutMilliseconds.
            if (proxy == null)
                proxy = new Due_SyncToolWebServiceProxy(serviceFullUri, ServiceTimeoutMilliseconds);

            // The checks run in a fixed order: status (optional), login (always), authentication
            // (optional), compatibility (optional). The first one to fail throws, and the later
            // ones are skipped.
            if (checkServiceStatus && !proxy.Service.CheckServiceStatus())
                throw new InvalidOperationException(string.Format("The service at {0} is not ready", serviceFullUri));

            // Login is the one check that always runs, so the returned proxy is always logged in
            // as the given user.
            if (!proxy.Service.Login(serviceUid, servicePwd))
                throw new InvalidOperationException(string.Format("Login failed to service at {0} for user {1}", serviceFullUri, serviceUid));

            if (checkAuthentication && !proxy.Service.IsAuthenticated())
                throw new InvalidOperationException(string.Format("Authentication failed after login to service at {0} for user {1}", serviceFullUri, serviceUid));

            // A failed compatibility check raises the proxy's own exception, not an
            // InvalidOperationException; DownloadData relies on that to tell a version mismatch
            // apart from other failures.
            if (checkCompatibility)
                proxy.CheckCompatibility();

            return proxy;
        }

        /// <summary>
        /// Gli schemi di esclusione del server (with a login of the given user).
        /// </summary>
        public WS.SyncToolHooksExclusionsSchema[] GetServerExclusionSchemas(string serviceBaseUri, string serviceUid, string servicePwd)
        {
            // Authentication is checked but status and compatibility are not, so the exclusion
            // list can be read with any user's login.
            var proxy = CheckWebServiceAvailability(null, serviceBaseUri, serviceUid, servicePwd, false, true, false);
            return proxy.Service.GetHooksExclusionsSchemas();
        }

        /// <summary>
        /// Aggiorna il server: the SQL scripts of the folder (by name) are sent with this client's
        /// version checksum; the server's answer is logged in the plugin's local folder.
        /// </summary>
        public void UpgradeServer(DirectoryInfo sqlScriptsFolder, DirectoryInfo pluginLocalStorageFolder)
        {
            if (sqlScriptsFolder == null || !sqlScriptsFolder.Exists)
                throw new InvalidOperationException("Cannot upgrade the server without a valid SQL scripts folder");
            if (pluginLocalStorageFolder == null)
                throw new ArgumentNullException("pluginLocalStorageFolder", "Cannot upgrade the server without a local storage folder");

            // Scripts are sorted by file name ignoring case, so "001_b.sql" comes before
            // "002_A.sql". They are all read into memory before the service is called.
            string[] scripts = sqlScriptsFolder.GetFiles("*.sql").OrderBy(f => f.Name, StringComparer.OrdinalIgnoreCase).Select(f => File.ReadAllText(f.FullName)).ToArray();

            // Status and authentication are checked, but compatibility is not, so a server at
            // another version can still receive the scripts.
            var proxy = CheckWebServiceAvailability(true, true, false);
            if (proxy.ComponentsVersionManager == null)
                throw new InvalidOperationException("Cannot upgrade the server without a valid Components Version Manager");
            // The checksum comes from the proxy's components version manager and is sent as text
            // together with the scripts.
            string checksum = proxy.ComponentsVersionManager.GetIncrementalVersionChecksum().ToString();

            WS.Due_UpgradeServerResponse response = proxy.Service.UpgradeServer(checksum, scripts);

            // The log folder is created when it is missing, so the first upgrade can still write
            // its log.
            if (!pluginLocalStorageFolder.Exists)
                pluginLocalStorageFolder.Create();
            // One entry per upgrade: the time in sortable format, the endpoint, the script count,
            // the checksum, OK or FAILED, and on error the title, message and extended message on
            // lines of their own.
            string log = string.Format("{0:s} upgrade of {1} with {2} scripts (checksum {3}): {4}{5}", DateTime.Now, ServiceFullUri, scripts.Length, checksum,
                response != null && response.Success ? "OK" : "FAILED",
                response != null && response.Error != null ? Environment.NewLine + response.Error.Title + Environment.NewLine + response.Error.Message + Environment.NewLine + response.Error.ExtendedMessage : string.Empty);
            // Appended before the outcome is checked, so failed upgrades are logged too.
            File.AppendAllText(Path.Combine(pluginLocalStorageFolder.FullName, "ServerUpgrades.log"), log + Environment.NewLine);

            // A null response also counts as a failure; the server's error message is added when
            // it sent one.
            if (response == null || !response.Success)
                throw new InvalidOperationException("The server upgrade failed" + (response != null && response.Error != null ? ": " + response.Error.Message : string.Empty));
        }

        #endregion

        #region ciclo di sincronia

        /// <summary>
        /// Esegue un ciclo completo di sincronia (inizializzazione, download, importazione, upload)
        /// without throwing: the outcome of every step is in the result. A second cycle while one
        /// runs is refused.
        /// </summary>
        public Due_SyncToolSyncResult SafeExecuteSync()
        {
            // Created before the lock, so a refused call still returns a result; that result holds
            // only Error.
            Due_SyncToolSyncResult result = new Due_SyncToolSyncResult();

            // The check and the set are one step under the lock. The reset in finally needs no
            // lock, because only the cycle that set the flag ever clears it.
            lock (_workingSync)
            {
                if (IsWorking)
                {
                    // The refusal is reported in Error with an InvalidOperationException, and no
                    // step result is filled.
                    result.Error = new Due_ErrorDescriptor { Title = "SyncTool", Message = "A sync is already running", Error = new InvalidOperationException("A sync is already running") };
                    return result;
                }
                IsWorking = true;
            }

            try
            {
                Due_SyncToolWebServiceProxy proxy;
                // The proxy logged in here is the one that download and upload use, so a cycle
                // logs in only once.
                result.InitializationResult = Initialize(out proxy);
                // A failed initialization leaves DownloadResult, ImportResult and UploadResult
                // null.
                if (!result.InitializationResult.Success)
                    return result;

                result.DownloadResult = DownloadData(proxy);
                // After a failed download nothing is imported or uploaded.
                if (!result.DownloadResult.Success)
                    return result;

                // Local changes are uploaded even when the import stopped on a record.
                result.ImportResult = ImportData();
                // Runs whether or not ImportData succeeded.
                result.UploadResult = UploadData(proxy);
            }
            catch (Exception ex)
            {
                // The steps catch their own failures, so what reaches here comes from code outside
                // their try blocks: the handlers of their Started events, or of the Failed events
                // raised inside their catch blocks.
                _log.Error("SafeExecuteSync", ex);
                result.Error = GetErrorDescriptor("Sincronizzazione fallita", ex);
            }
            finally
            {
                // Reached only by a cycle that set IsWorking; a refused call returned before the
                // try, so it cannot clear the running cycle's flag.
                IsWorking = false;
            }

            return result;
        }

        /// <summary>
        /// Inizializzazione: the database must be the preferential one (else a restart is asked) and
        /// hooked, and the service must answer to this client's login.
        /// </summary>
        private Due_SyncToolInitializationResult Initialize(out Due_SyncToolWebServiceProxy proxy)
        {
            // Stays null on every failure path; only success hands out a logged-in proxy.
            proxy = null;
            Due_SyncToolInitializationResult result = new Due_SyncToolInitializationResult();
            Raise(SyncInitializationStarted);

            try
            {
                if (PreferentialDatabaseFullName.HasContent())
                {
                    // The full name of the database that a new connection opens, compared with no
                    // regard to case or culture.
                    string currentDatabase = Due_DbUtils.GetFullDbName(ConnectionManager.GetNewConnection());
                    if (!string.Equals(currentDatabase, PreferentialDatabaseFullName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        result.Error = new Due_ErrorDescriptor
                        {
                            Title = "Database non preferenziale",
                            Message = string.Format("The connection points at '{0}' while SyncTool works on '{1}': the application must restart", currentDatabase, PreferentialDatabaseFullName)
                        };
                        // The restart request is raised before the failure and carries the same
                        // result, so a listener can restart the application instead of only
                        // reporting the error.
                        Raise(ApplicationRestartRequest, result);
                        Raise(SyncInitializationFailed, result);
                        return result;
                    }
                }

                // Checked after the database test, so a restart request takes priority over a
                // missing hook.
                if (!IsHooked())
                {
                    result.Error = new Due_ErrorDescriptor { Title = "SyncTool", Message = "SyncTool non è agganciato al database" };
                    Raise(SyncInitializationFailed, result);
                    return result;
                }

                // Compatibility is not checked here; DownloadData checks it and raises its own
                // event on a mismatch.
                proxy = CheckWebServiceAvailability(true, true, false);
                result.Success = true;
                Raise(SyncInitializationCompleted, result);
            }
            catch (Exception ex)
            {
                _log.Error("Initialize", ex);
                result.Error = GetErrorDescriptor("Inizializzazione fallita", ex);
                // A WebException, a network failure, is marked as not needing a report; every
                // other exception asks for one.
                result.SendReportOnError = !(ex is WebException);
                Raise(SyncInitializationFailed, result);
            }
            return result;
        }

        /// <summary>
        /// Download: after the compatibility check, every packet that other clients uploaded and
        /// this client has not received yet is saved in the local import queues (one per packet,
        /// with its commands pending) and then confirmed to the server.
        /// </summary>
        public Due_SyncToolDownloadResult DownloadData(Due_SyncToolWebServiceProxy proxy)
        {
            Due_SyncToolDownloadResult result = new Due_SyncToolDownloadResult();
            Raise(DownloadDataStarted);

            try
            {
                try
                {
                    // Only a version mismatch is handled here. Any other exception from the check
                    // goes to the outer catch as a plain download failure.
                    proxy.CheckCompatibility();
                }
                catch (Due_VersionsComparisionException vex)
                {
                    _log.Error("CheckCompatibility", vex);
                    result.Error = GetErrorDescriptor("Versioni incompatibili", vex);
                    Raise(CheckCompatibilityFailed, result);
                    Raise(DownloadDataFailed, result);
                    return result;
                }

                // At most MaxPacketsPerDownload packets (50 by default) are fetched per cycle, one
                // request each. An answer without a record ends the loop early.
                for (int i = 0; i < MaxPacketsPerDownload; i++)
                {
                    WS.Due_GetEnqueuedSyncToolCommandsResponse response = proxy.Service.GetEnqueuedSyncToolCommands();
                    // Overwritten on each pass, so the result keeps only the last response.
                    result.EnqueuedSyncToolCommandsServiceResponse = response;
                    if (response == null || response.Code != ServiceResponseOkCode)
                        throw new InvalidOperationException("The service refused the download: " + (response == null ? "no response" : response.Code + " " + response.Description));
                    if (response.Record == null)
                        break;

                    // Saved before it is confirmed. If the confirmation fails, the packet is
                    // already stored, and a later cycle that receives it again only confirms it.
                    SaveDownloadedPacket(response.Record);

                    WS.Due_WebServiceResponse confirmation = proxy.Service.ConfirmEnqueuedSyncToolCommandsDownload(response.Record.ID);
                    // A refused confirmation throws, so the remaining packets wait for a later
                    // cycle and the result reports a failure.
                    if (confirmation == null || confirmation.Code != ServiceResponseOkCode)
                        throw new InvalidOperationException("The service did not confirm the download of packet " + response.Record.ID);
                }

                // Also reached when no packet was waiting.
                result.Success = true;
                Raise(DownloadDataCompleted, result);
            }
            catch (Exception ex)
            {
                _log.Error("DownloadData", ex);
                result.Error = GetErrorDescriptor("Download fallito", ex);
                Raise(DownloadDataFailed, result);
            }
            return result;
        }

        /// <summary>
        /// Upload: the commands the hooks queued for export go to the server in one packet; they are
        /// marked with the server's answer.
        /// </summary>
        public Due_SyncToolUploadResult UploadData(Due_SyncToolWebServiceProxy proxy)
        {
            Due_SyncToolUploadResult result = new Due_SyncToolUploadResult();
            Raise(UploadDataStarted);

            try
            {
                // One data model both reads the commands and saves their new state, so the
                // entities it tracks are the ones updated.
                using (Due_EntitiesDM dm = GetNewDataModel())
                {
                    int executed = (int)Due_SyncToolExportState.Executed;
                    // Failed and unsent commands are picked alike, lowest IDs first, so a refused
                    // packet is offered again in the same order in the next cycle.
                    SyncToolExportCommandsQueue[] commands = dm.SyncToolExportCommandsQueues
                        .Where(c => c.ExportState != executed)
                        .OrderBy(c => c.ID)
                        .Take(MaxCommandsPerPacket)
                        .ToArray();

                    // With nothing queued, no call is made and the upload still counts as a
                    // success.
                    if (commands.Length > 0)
                    {
                        result.EnqueuedSyncToolCommandsServiceResponse = UploadPacket(proxy, BuildExportPacket(commands));
                        // Only the OK code accepts the packet. Any other code, or no response,
                        // marks every command in it as failed.
                        bool accepted = result.EnqueuedSyncToolCommandsServiceResponse != null && result.EnqueuedSyncToolCommandsServiceResponse.Code == ServiceResponseOkCode;

                        // All commands of a packet get the same outcome, date, response code and
                        // response text.
                        foreach (SyncToolExportCommandsQueue command in commands)
                        {
                            command.ExportDate = DateTime.Now;
                            command.ExportState = (int)(accepted ? Due_SyncToolExportState.Executed : Due_SyncToolExportState.Failed);
                            command.ExportResponseCode = result.EnqueuedSyncToolCommandsServiceResponse != null ? result.EnqueuedSyncToolCommandsServiceResponse.Code : null;
                            command.ExportResponse = result.EnqueuedSyncToolCommandsServiceResponse != null ? result.EnqueuedSyncToolCommandsServiceResponse.Description : null;
                        }
                        // Saved before the refusal is thrown, so the Failed marks and the server's
                        // answer are kept.
                        dm.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                        if (!accepted)
                            throw new InvalidOperationException("The service refused the upload packet: " + (result.EnqueuedSyncToolCommandsServiceResponse == null ? "no response" : result.EnqueuedSyncToolCommandsServiceResponse.Code + " " + result.EnqueuedSyncToolCommandsServiceResponse.Description));
                    }
                }

                result.Success = true;
                Raise(UploadDataCompleted, result);
            }
            catch (Exception ex)
            {
                _log.Error("UploadData", ex);
                result.Error = GetErrorDescriptor("Upload fallito", ex);
                Raise(UploadDataFailed, result);
            }
            return result;
        }

        /// <summary>
        /// Invia un pacchetto di esportazione al server.
        /// </summary>
        public WS.Due_EnqueueSyncToolCommandsResponse UploadPacket(Due_SyncToolWebServiceProxy proxy, string packet)
        {
            if (proxy == null)
                throw new ArgumentNullException("proxy", "Cannot upload without a logged in proxy");
            return proxy.Service.EnqueueSyncToolCommands(packet);
        }

        /// <summary>
        /// The export packet of the commands: a rows element with one row per command (its ID, Type,
        /// TableSchema, TableName and CreatedOn) holding the command's record XML as Content.
        /// </summary>
        public static string BuildExportPacket(IEnumerable<SyncToolExportCommandsQueue> commands)
        {
            // The root element is rows, and the rows follow the order of the input commands.
            XmlDocument doc = new XmlDocument();
            XmlElement rows = doc.CreateElement("rows");
            doc.AppendChild(rows);
            foreach (SyncToolExportCommandsQueue command in commands)
            {
                XmlElement row = doc.CreateElement("row");
                // XmlConvert writes numbers and dates without regard to culture; RoundtripKind
                // keeps the DateTime kind, so a UTC value gets its Z suffix.
                row.SetAttribute("ID", XmlConvert.ToString(command.ID));
                row.SetAttribute("Type", XmlConvert.ToString(command.Type));
                row.SetAttribute("TableSchema", command.TableSchema);
                row.SetAttribute("TableName", command.TableName);
                row.SetAttribute("CreatedOn", XmlConvert.ToString(command.CreatedOn, XmlDateTimeSerializationMode.RoundtripKind));
                XmlElement content = doc.CreateElement("Content");
                // The record XML is stored as text, so it is escaped and not nested as elements;
                // ParseImportPacket reads it back through InnerText.
                content.InnerText = command.Content;
                row.AppendChild(content);
                rows.AppendChild(row);
            }
            return doc.OuterXml;
        }

        /// <summary>
        /// The pending import commands of a downloaded packet, in the packet's order, not yet
        /// attempted.
        /// </summary>
        public static SyncToolImportPendingCommand[] ParseImportPacket(string packet, int sourceQueueId, string sourceClientName)
        {
            XmlDocument doc = new XmlDocument();
            // Invalid XML throws here, before any command is collected.
            doc.LoadXml(packet);
            List<SyncToolImportPendingCommand> commands = new List<SyncToolImportPendingCommand>();
            // Only direct row children of the root are read, in document order.
            foreach (XmlElement row in doc.DocumentElement.SelectNodes("row"))
            {
                XmlElement content = row["Content"];
                // Content keeps the whole row element; Row keeps only the record text of its
                // Content child, or an empty string when that child is missing. The dates are the
                // parse time, not the packet's. A missing Type attribute makes XmlConvert.ToInt32
                // throw, which fails the whole packet. IDs are assigned later by
                // SaveDownloadedPacket.
                commands.Add(new SyncToolImportPendingCommand
                {
                    CreatedOn = DateTime.Now,
                    UpdatedOn = DateTime.Now,
                    SourceQueueID = sourceQueueId,
                    Content = row.OuterXml,
                    Row = content != null ? content.InnerText : string.Empty,
                    Type = XmlConvert.ToInt32(row.GetAttribute("Type")),
                    TableSchema = row.GetAttribute("TableSchema"),
                    TableName = row.GetAttribute("TableName"),
                    SourceClientName = sourceClientName,
                    ImportState = (int)Due_SyncToolImportState.NotAttempted
                });
            }
            return commands.ToArray();
        }

        /// <summary>
        /// Stores one downloaded packet. The queue row keeps the server's packet ID, its creation
        /// date, its content and the user who uploaded it. Each parsed command gets its own ID and
        /// points back at the queue through SourceQueueID.
        /// </summary>
        private void SaveDownloadedPacket(WS.GetNextSyncToolPendingCommandsByUserId_Result packet)
        {
            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                // A packet saved by a cycle whose confirmation failed is only confirmed again.
                if (dm.SyncToolImportCommandsQueues.Any(q => q.ID == packet.ID))
                    return;

                // The local queue ID is the server's packet ID, and the duplicate check above
                // depends on that.
                SyncToolImportCommandsQueue queue = new SyncToolImportCommandsQueue
                {
                    ID = packet.ID,
                    CreatedOn = packet.CreatedOn,
                    UpdatedOn = DateTime.Now,
                    Content = packet.Content,
                    SourceClientName = packet.CreatedByUsername
                };
                dm.AddToSyncToolImportCommandsQueues(queue);
                foreach (SyncToolImportPendingCommand command in ParseImportPacket(packet.Content, packet.ID, packet.CreatedByUsername))
                {
                    // IDs are taken one at a time from GetNewId for the pending command table of
                    // due_sync.
                    command.ID = dm.GetNewId("due_sync", "SyncToolImportPendingCommand", "ID");
                    dm.AddToSyncToolImportPendingCommands(command);
                }
                // Nothing is saved before this call, so a failure while parsing or assigning IDs
                // leaves no queue stored without its commands.
                dm.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
            }
        }

        /// <summary>
        /// Importazione dei comandi pendenti, queue by queue and in order. A failing record goes to
        /// the problem-solving strategies; the import stops when none resolves it.
        /// </summary>
        public Due_SyncToolImportResult ImportData()
        {
            // Starts as a success, so an empty list of pending commands ends in ImportCompleted
            // with a successful result.
            Due_SyncToolImportResult result = new Due_SyncToolImportResult { Success = true };
            Raise(ImportStarted, result);

            try
            {
                using (Due_EntitiesDM dm = GetNewDataModel())
                {
                    int notAttempted = (int)Due_SyncToolImportState.NotAttempted;
                    // Read once, ordered by queue ID and then by command ID inside each queue,
                    // which follows the order of the packets and of their rows.
                    SyncToolImportPendingCommand[] pending = dm.SyncToolImportPendingCommands
                        .Where(c => c.ImportState == notAttempted)
                        .OrderBy(c => c.SourceQueueID).ThenBy(c => c.ID)
                        .ToArray();

                    foreach (SyncToolImportPendingCommand command in pending)
                    {
                        // A strategy may have resolved this command together with a failed one.
                        if (command.ImportState != notAttempted)
                            continue;

                        // The rest of this command's queue, from this command on, counting only
                        // commands not yet attempted; strategies that work on the whole queue
                        // receive it. For example, if queue 7 holds commands 10, 11 and 12 and
                        // command 10 has already been imported, importing 11 passes 11 and 12.
                        SyncToolImportPendingCommand[] queue = pending.Where(c => c.SourceQueueID == command.SourceQueueID && c.ID >= command.ID && c.ImportState == notAttempted).ToArray();
                        // dm is the same data model that loaded the array, so state changes made
                        // by TryImportCommand or by a strategy are visible on these same command
                        // objects.
                        TryImportCommand(result, queue, command, dm);

                        // The import stops at the first command still not attempted, because no
                        // strategy ran or none changed it, or at the first whose chosen strategy
                        // failed. The exception carries the result, and the catch below keeps its
                        // record error.
                        if (command.ImportState == notAttempted || result.SelectedErrorSolvingStrategyException != null)
                            throw new Due_SyncToolImportException(result);
                    }
                }
                Raise(ImportCompleted, result);
            }
            catch (Exception ex)
            {
                _log.Error("ImportData", ex);
                result.Success = false;
                // An error already set for a record is kept; the generic error fills in only when
                // there is none.
                if (result.Error == null)
                    result.Error = GetErrorDescriptor("Importazione fallita", ex);
                Raise(ImportFailed, result);
            }
            return result;
        }

        /// <summary>
        /// Importa un comando pendente nella sua transazione. On success the command is marked
        /// executed; on failure the result takes the failed command, its queue and the strategies
        /// that can manage it, and the strategy chosen (automatically for deadlocks when so set,
        /// else by the ImportRecordFailed handlers) runs.
        /// </summary>
        public void TryImportCommand(Due_SyncToolImportResult result, SyncToolImportPendingCommand[] queue, SyncToolImportPendingCommand command, Due_EntitiesDM context)
        {
            if (result == null)
                throw new ArgumentNullException("result", "Cannot import without a result");
            if (command == null)
                throw new ArgumentNullException("command", "Cannot import a null command");
            if (context == null)
                throw new ArgumentNullException("context", "Cannot import without a data context");

            Raise(ImportRecordStarted, new Due_ValueEventArgs<SyncToolImportPendingCommand>(command));

            // The record command decoded from the pending command's content.
            Due_XmlRecordCommand record = command.GetContentRecord();
            // The Type column wins over the record's own, so a rewrite of either is honoured.
            if ((int)record.Type != command.Type)
                record.OverriddenType = (Due_XmlRecordCommandType)command.Type;
            // Put on the result so that ImportRecordFailed handlers and strategies can see the
            // record being imported.
            result.RecordCommand = record;

            try
            {
                // A new connection and transaction for each record, so a failure rolls back only
                // that record's changes.
                using (SqlConnection conn = ConnectionManager.GetNewSqlConnection())
                {
                    conn.Open();
                    using (SqlTransaction transaction = conn.BeginTransaction(IsolationLevel.ReadCommitted))
                    {
                        // The record command and the optional import processor run in the same
                        // transaction. If either throws, Commit is skipped and the transaction is
                        // rolled back when it is disposed.
                        XmlRecordCommandsExecutionManager.Execute(record, conn, transaction);

                        // The processor is optional; when the pool holds none, only the record
                        // command runs.
                        Due_ISyncToolImportProcessor processor = Due_ManagersPool.GetManagerByInterface<Due_ISyncToolImportProcessor>();
                        if (processor != null)
                            processor.Execute(command, conn, transaction);

                        transaction.Commit();
                    }
                }

                // Marked as executed only after the commit, and saved through the caller's data
                // model.
                command.ImportState = (int)Due_SyncToolImportState.Executed;
                command.ImportDate = DateTime.Now;
                context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

                result.ImportedRecords++;
                // When this command is the one recorded as failed, for example on a successful
                // retry, its failure and error are cleared from the result.
                if (result.FailedCommand == command)
                {
                    result.FailedCommand = null;
                    result.Error = null;
                }
                Raise(ImportRecordCompleted, result);
            }
            catch (Exception ex)
            {
                _log.Error("TryImportCommand " + command, ex);
                // The result is prepared for the strategies: the error, the failed command and its
                // queue, no strategy chosen yet, and the list of strategies that can manage the
                // failure.
                result.Error = GetErrorDescriptor("Importazione del comando fallita", ex);
                result.FailedCommand = command;
                result.PendingImportCommandsQueue = queue;
                // Cleared so that a strategy chosen for an earlier failure is not taken as the
                // choice for this one.
                result.SelectedErrorSolvingStrategyHandler = null;

                Due_SyncToolImportRecordFailedEventArgs args = new Due_SyncToolImportRecordFailedEventArgs(result, context);
                result.AvailableErrorsSolvingStrategyHandlers = GetProblemSolvingStrategies(args);

                // Called only after the result is filled, so both the deadlock check and the
                // handlers see this failure.
                HandleImportRecordFailure(args);
            }
        }

        /// <summary>
        /// The strategies that can manage the failure, in the order they are offered.
        /// </summary>
        public static Due_SyncToolImportProblemSolvingStrategy[] GetProblemSolvingStrategies(Due_SyncToolImportRecordFailedEventArgs args)
        {
            // Six candidates in a fixed order, from retrying to blocking. Where keeps that order
            // and drops every candidate whose CanManage returns false.
            Due_SyncToolImportProblemSolvingStrategy[] all = new Due_SyncToolImportProblemSolvingStrategy[]
            {
                new Due_SyncToolImportRetry(),
                new Due_SyncToolImportRetryAsUpdate(),
                new Due_SyncToolImportRetryAsUpdateAllCommandsInQueue(),
                new Due_SyncToolImportIgnoreProblemsAndMarkAsImported(),
                new Due_SyncToolImportIgnoreProblemsAndMarkAsError(),
                new Due_SyncToolImportBlock()
            };
            return all.Where(s => s.CanManage(args)).ToArray();
        }

        /// <summary>
        /// A deadlock is retried automatically when the setting allows it and the plain retry is on
        /// offer. Otherwise, or past the limit, the ImportRecordFailed handlers choose. With no
        /// handler, nothing is chosen and ImportData stops on the command.
        /// </summary>
        private void HandleImportRecordFailure(Due_SyncToolImportRecordFailedEventArgs args)
        {
            Due_SyncToolImportResult result = args.Result;

            // Un deadlock si risolve ritentando, quando consentito: a limited number of times, so
            // a lasting lock still reaches the operator.
            if (AutomaticallyHandleDeadLockOnImport && Due_SyncToolImportProblemSolvingStrategy.IsDeadLock(result) && _deadLockRetries < MaxDeadLockRetries)
            {
                // The counter rises while the retry runs and falls in finally, so it counts
                // retries nested inside one another. A deadlock met again from inside a running
                // retry sees the higher count, and past MaxDeadLockRetries (3 by default) it goes
                // to the handlers.
                _deadLockRetries++;
                try
                {
                    // Used only when GetProblemSolvingStrategies offered the plain retry for this
                    // failure.
                    Due_SyncToolImportProblemSolvingStrategy retry = result.AvailableErrorsSolvingStrategyHandlers.OfType<Due_SyncToolImportRetry>().FirstOrDefault();
                    if (retry != null)
                    {
                        result.SelectedErrorSolvingStrategyHandler = retry;
                        retry.Execute(args);
                        // Once the retry has run, the handlers are skipped.
                        return;
                    }
                }
                finally
                {
                    _deadLockRetries--;
                }
            }

            // Handlers receive the args, which hold the result and the data context, and can set
            // the chosen strategy on the result.
            EventHandler<Due_SyncToolImportRecordFailedEventArgs> handler = ImportRecordFailed;
            if (handler != null)
                handler(this, args);
        }

        /// <summary>
        /// Depth of the automatic deadlock retries now running; zero when none is running.
        /// </summary>
        private int _deadLockRetries;

        /// <summary>
        /// Automatic retries of a record that fails on deadlocks.
        /// </summary>
        public int MaxDeadLockRetries
        {
            // Read on every failure, so a changed setting applies from the next deadlock on.
            get { return GetAbsoluteSetting<int>("MaxDeadLockRetries", 3); }
        }

        /// <summary>
        /// Conta i pacchetti che il server ha per questo client; a successful count raises
        /// PendingPacketsCountQueryCompleted.
        /// </summary>
        public Due_SyncToolPendingPacketCountQueryResult GetPendingPacketsCount()
        {
            Due_SyncToolPendingPacketCountQueryResult result = new Due_SyncToolPendingPacketCountQueryResult();
            try
            {
                // Only authentication is checked, not status, and each call builds a new proxy.
                var proxy = CheckWebServiceAvailability(false, true, false);
                result.PendingPacketCount = proxy.Service.GetPendingSyncToolCommandsCount();
                result.Success = true;
            }
            catch (Exception ex)
            {
                _log.Error("GetPendingPacketsCount", ex);
                result.Error = GetErrorDescriptor("Conteggio pacchetti pendenti fallito", ex);
            }

            // A failed count returns its error without raising any event.
            if (result.Success)
                Raise(PendingPacketsCountQueryCompleted, result);
            return result;
        }

        #endregion

        #region hooks

        /// <summary>
        /// Aggancia SyncTool al database: the hooks are created for every table but those of the
        /// schemas marked as excluded.
        /// </summary>
        public void HookSyncToolMonitoring()
        {
            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                string options = GetHookXmlOptions(dm);
                // The same options string, built from the excluded schemas, is passed for all
                // three parameters of the hook procedure.
                dm.HookSyncToolMonitoring(options, options, options);
            }
        }

        public void UnHookSyncToolMonitoring()
        {
            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                dm.UnHookSyncToolMonitoring();
            }
        }

        /// <summary>
        /// True when the database has at least one working hook.
        /// </summary>
        public bool IsHooked()
        {
            // Queries the hooks view directly: any row with Result = 1 means the database is
            // hooked.
            using (SqlConnection conn = ConnectionManager.GetNewSqlConnection())
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT COUNT(*) FROM due_sync.SyncToolHooksView WHERE Result = 1";
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
            }
        }

        public SyncToolHooksView[] GetValidHooksViewList(Due_EntitiesDM dm)
        {
            // Only hooks whose Result is true, ordered by schema, then table, then hook type.
            return dm.SyncToolHooksViews.Where(h => h.Result).OrderBy(h => h.TableSchema).ThenBy(h => h.TableName).ThenBy(h => h.Type).ToArray();
        }

        public SyncToolHooksErrorsView[] GetHooksErrorsList(Due_EntitiesDM dm)
        {
            // Every error row, in the same order as the list of valid hooks.
            return dm.SyncToolHooksErrorsViews.OrderBy(h => h.TableSchema).ThenBy(h => h.TableName).ThenBy(h => h.Type).ToArray();
        }

        /// <summary>
        /// Builds an options element with one excludedSchema child per schema whose IsExcluded is
        /// true; a false or null flag leaves the schema hooked. With nothing excluded, the result
        /// is the empty options element alone.
        /// </summary>
        private static string GetHookXmlOptions(Due_EntitiesDM dm)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement options = doc.CreateElement("options");
            doc.AppendChild(options);
            foreach (SyncToolHooksExclusionsSchema schema in dm.SyncToolHooksExclusionsSchemas.Where(s => s.IsExcluded == true).ToArray())
            {
                XmlElement excluded = doc.CreateElement("excludedSchema");
                excluded.SetAttribute("Name", schema.Name);
                options.AppendChild(excluded);
            }
            return doc.OuterXml;
        }

        #endregion

        #region code e pulizie

        /// <summary>
        /// Deletes every export command, sent or not, with no filter.
        /// </summary>
        public void DeletePendingExportsList()
        {
            ExecuteOnSyncTables("DELETE FROM due_sync.SyncToolExportCommandsQueue", null);
        }

        /// <summary>
        /// Deletes every pending import command, whatever its state.
        /// </summary>
        public void DeletePendingImportCommandsList()
        {
            ExecuteOnSyncTables("DELETE FROM due_sync.SyncToolImportPendingCommand", null);
        }

        /// <summary>
        /// Deletes every import queue row; the pending commands are left untouched.
        /// </summary>
        public void DeletePendingImportQueuesList()
        {
            ExecuteOnSyncTables("DELETE FROM due_sync.SyncToolImportCommandsQueue", null);
        }

        /// <summary>
        /// Elimina i comandi esportati piu' vecchi di CleanupRetentionDays; returns how many.
        /// </summary>
        public int CleanupExportCommands()
        {
            // Only executed commands older than the cutoff are deleted; failed or unsent ones
            // stay, whatever their age.
            return ExecuteOnSyncTables("DELETE FROM due_sync.SyncToolExportCommandsQueue WHERE ExportState = @state AND ExportDate < @before",
                new[] { new SqlParameter("@state", (int)Due_SyncToolExportState.Executed), new SqlParameter("@before", DateTime.Now.AddDays(-CleanupRetentionDays)) });
        }

        /// <summary>
        /// Elimina i comandi importati piu' vecchi di CleanupRetentionDays, and the queues left
        /// without commands; returns how many commands.
        /// </summary>
        public int CleanupImportCommands()
        {
            // Only executed import commands older than the cutoff are deleted; failed and
            // unattempted ones stay.
            int deleted = ExecuteOnSyncTables("DELETE FROM due_sync.SyncToolImportPendingCommand WHERE ImportState = @state AND ImportDate < @before",
                new[] { new SqlParameter("@state", (int)Due_SyncToolImportState.Executed), new SqlParameter("@before", DateTime.Now.AddDays(-CleanupRetentionDays)) });
            // Runs after the command delete, so a queue whose last commands were just removed goes
            // as well. Queues that still hold any command stay.
            ExecuteOnSyncTables("DELETE FROM due_sync.SyncToolImportCommandsQueue WHERE NOT EXISTS (SELECT 1 FROM due_sync.SyncToolImportPendingCommand p WHERE p.SourceQueueID = due_sync.SyncToolImportCommandsQueue.ID)", null);
            // The returned count covers commands only, not queues.
            return deleted;
        }

        /// <summary>
        /// Accoda un comando di prova: an update of this client's own SyncTool setting, which every
        /// other client can import harmlessly.
        /// </summary>
        public bool EnqueueTest()
        {
            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                XmlDocument doc = new XmlDocument();
                // The test record is a row element with the command type, the target table, this
                // client's ServiceUid and the test time as attributes.
                XmlElement record = doc.CreateElement("row");
                record.SetAttribute("Type", ((int)Due_XmlRecordCommandType.Update).ToString());
                record.SetAttribute("TableSchema", "due_sync");
                record.SetAttribute("TableName", "SyncToolTests");
                record.SetAttribute("Client", ServiceUid);
                record.SetAttribute("TestedOn", XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.RoundtripKind));
                doc.AppendChild(record);

                // Queued as an unsent Update on the due_sync test table, so the next UploadData
                // sends it like any change the hooks recorded.
                SyncToolExportCommandsQueue command = new SyncToolExportCommandsQueue
                {
                    ID = dm.GetNewId("due_sync", "SyncToolExportCommandsQueue", "ID"),
                    CreatedOn = DateTime.Now,
                    UpdatedOn = DateTime.Now,
                    TableSchema = "due_sync",
                    TableName = "SyncToolTests",
                    Type = (int)Due_XmlRecordCommandType.Update,
                    Content = doc.OuterXml,
                    ExportState = (int)Due_SyncToolExportState.NotAttempted
                };
                dm.AddToSyncToolExportCommandsQueues(command);
                // True when SaveChanges wrote at least one entry.
                return dm.SaveChanges(SaveOptions.AcceptAllChangesAfterSave) > 0;
            }
        }

        /// <summary>
        /// Esportazione massiva: every record changed since the date, in every hooked table, is
        /// queued for export as an update; returns the number of commands queued.
        /// </summary>
        public int ExecuteMassiveExportFromDate(DateTime? fromDate)
        {
            if (!fromDate.HasValue)
                throw new ArgumentNullException("fromDate", "Cannot execute a massive export without a start date");

            int queued = 0;
            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                // The hooks view has one row per table and hook type, so Distinct keeps each table
                // once.
                var tables = GetValidHooksViewList(dm).Select(h => new { h.TableSchema, h.TableName }).Distinct().ToArray();
                using (SqlConnection conn = ConnectionManager.GetNewSqlConnection())
                {
                    conn.Open();
                    foreach (var table in tables)
                    {
                        List<string> records = new List<string>();
                        using (SqlCommand cmd = conn.CreateCommand())
                        {
                            // Allows up to an hour per table, since an early date on a large table
                            // can return many rows.
                            cmd.CommandTimeout = 3600;
                            // Schema and table names come from the hooks view; each closing
                            // bracket is doubled so the name stays inside its bracket quotes.
                            // Every hooked table is queried on its UpdatedOn column.
                            cmd.CommandText = string.Format("SELECT * FROM [{0}].[{1}] WHERE UpdatedOn >= @from", table.TableSchema.Replace("]", "]]"), table.TableName.Replace("]", "]]"));
                            cmd.Parameters.AddWithValue("@from", fromDate.Value);
                            using (SqlDataReader reader = cmd.ExecuteReader())
                            {
                                // Each row of the table becomes an XML string in the list; the
                                // rows are queued only after the reader is closed.
                                while (reader.Read())
                                {
                                    XmlDocument doc = new XmlDocument();
                                    XmlElement record = doc.CreateElement("row");
                                    record.SetAttribute("Type", ((int)Due_XmlRecordCommandType.Update).ToString());
                                    record.SetAttribute("TableSchema", table.TableSchema);
                                    record.SetAttribute("TableName", table.TableName);
                                    for (int i = 0; i < reader.FieldCount; i++)
                                    {
                                        // Null columns get no attribute. EncodeLocalName turns
                                        // column names that are not valid XML names into valid
                                        // ones.
                                        if (!reader.IsDBNull(i))
                                            record.SetAttribute(XmlConvert.EncodeLocalName(reader.GetName(i)), ToXmlValue(reader.GetValue(i)));
                                    }
                                    doc.AppendChild(record);
                                    records.Add(doc.OuterXml);
                                }
                            }
                        }

                        // Each record becomes an unsent Update command with an ID of its own.
                        foreach (string record in records)
                        {
                            dm.AddToSyncToolExportCommandsQueues(new SyncToolExportCommandsQueue
                            {
                                ID = dm.GetNewId("due_sync", "SyncToolExportCommandsQueue", "ID"),
                                CreatedOn = DateTime.Now,
                                UpdatedOn = DateTime.Now,
                                TableSchema = table.TableSchema,
                                TableName = table.TableName,
                                Type = (int)Due_XmlRecordCommandType.Update,
                                Content = record,
                                ExportState = (int)Due_SyncToolExportState.NotAttempted
                            });
                            queued++;
                        }
                        // Saved once per table, so the commands of earlier tables stay queued if a
                        // later table fails.
                        dm.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    }
                }
            }
            return queued;
        }

        private static string ToXmlValue(object value)
        {
            // A DateTime in round-trip form, a bool as 1 or 0, binary data as Base64, and
            // everything else in the invariant culture, so one and a half is written "1.5"
            // whatever the machine's culture.
            if (value is DateTime)
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            if (value is bool)
                return (bool)value ? "1" : "0";
            if (value is byte[])
                return Convert.ToBase64String((byte[])value);
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs one statement on a new connection with an hour-long timeout and returns the number
        /// of rows affected; null parameters means a statement without any.
        /// </summary>
        private int ExecuteOnSyncTables(string sql, SqlParameter[] parameters)
        {
            using (SqlConnection conn = ConnectionManager.GetNewSqlConnection())
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandTimeout = 3600;
                    cmd.CommandText = sql;
                    if (parameters != null)
                        cmd.Parameters.AddRange(parameters);
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        #endregion

        #region nuovo client

        /// <summary>
        /// Crea un nuovo client: the server registers it and prepares its database; the backup is
        /// downloaded, decompressed when zipped and restored on the client's SQL Server; the new
        /// client's login becomes this manager's. Progress and failures are raised as events.
        /// </summary>
        public void CreateNewClientAsync(Due_SyncToolNewClientGenerationContext context)
        {
            // error stays null on success, and descriptor stays null when the server gave none;
            // both go to the completion event.
            Exception error = null;
            WS.Due_SyncToolNewClientDescriptor descriptor = null;
            try
            {
                // Validation failures go to the catch below like any other error, so they also end
                // in NewClientGenerationUnexpectedError and a completion carrying the error.
                if (context == null)
                    throw new ArgumentNullException("context", "Cannot create a new client without a generation context");
                if (!context.IsValid)
                    throw new InvalidOperationException("The new client generation context is not valid:" + Environment.NewLine + context.GetDiagnostics().Description);

                Raise(StartingNewClientGeneration);

                // Logs in with the context's credentials, not this manager's stored ones, and
                // checks status and authentication.
                var proxy = CheckWebServiceAvailability(null, context.ServiceBaseUri, context.ServiceUid, context.ServicePwd, true, true, false);

                WS.Due_SyncToolNewClientGenerationContextInfo info = new WS.Due_SyncToolNewClientGenerationContextInfo();
                // The context info is copied property by property onto the web service's own info
                // type.
                Due_ReflectionUtils.CopyProperties(context.Info, info);

                Raise(WaitingNewClientGeneration, new Due_MessageEventArgs("SyncTool", "Generazione del nuovo client sul server in corso..."));
                try
                {
                    descriptor = proxy.Service.CreateNewClient(info);
                    if (descriptor == null)
                        throw new InvalidOperationException("The server gave no descriptor for the new client " + info.Username);
                }
                catch (Exception ex)
                {
                    // A server-side failure raises this event and is rethrown, so the outer catch
                    // raises the unexpected-error event as well.
                    Raise(NewClientGenerationFailedOnServer, new Due_ErrorMessageEventArgs("Generazione fallita", "Il server non ha generato il nuovo client", ex));
                    throw;
                }
                Raise(NewClientGenerationCompletedOnServer);

                // Download and decompression both run before any setting changes, so a failure in
                // either leaves the old login in place.
                FileInfo backup = DownloadNewClientDatabase(descriptor, context.Info.DownloadLocationFolderPath);
                backup = DecompressNewClientDatabaseIfNeeded(backup);

                // Il nuovo client lavora con le sue credenziali sul suo database: set before the
                // restore, whose completion event has the settings saved.
                ServiceBaseUri = context.ServiceBaseUri;
                ServiceUid = context.Info.Username;
                ServicePwd = context.Info.Password;
                RestoreNewClientDatabase(backup, context.Info);
                // Taken from a connection to the restored database, using the server, name and
                // credentials of the context.
                PreferentialDatabaseFullName = Due_DbUtils.GetFullDbName(Due_DbUtils.GetNewSqlConnection(context.Info.DatabaseServerAddress, context.Info.DatabaseName, context.Info.DatabaseUsername, context.Info.DatabasePassword));
            }
            catch (Exception ex)
            {
                _log.Error("CreateNewClientAsync", ex);
                error = ex;
                Raise(NewClientGenerationUnexpectedError, new Due_ErrorMessageEventArgs("Errore imprevisto", "Impossibile creare il nuovo client", ex));
            }

            // Raised on every path, with the caught exception or null, and with the descriptor
            // when the server gave one.
            Due_NewClientGenerationEventHandler completed = NewClientGenerationCompleted;
            if (completed != null)
                completed(this, new Due_NewClientGenerationEventArgs(error, false, descriptor));
        }

        private FileInfo DownloadNewClientDatabase(WS.Due_SyncToolNewClientDescriptor descriptor, string downloadFolderPath)
        {
            // Without a download uri nothing can be fetched, and the caller's catch reports the
            // error.
            if (!descriptor.DatabaseDownloadUri.HasContent())
                throw new InvalidOperationException("The server gave no download uri for the new client's database");

            Directory.CreateDirectory(downloadFolderPath);
            // The file name is the last segment of the uri path. When there is none, as with a uri
            // ending in a slash, the user ID followed by .bak is used.
            string fileName = Path.GetFileName(new Uri(descriptor.DatabaseDownloadUri).LocalPath);
            if (!fileName.HasContent())
                fileName = descriptor.UserID + ".bak";
            FileInfo target = new FileInfo(Path.Combine(downloadFolderPath, fileName));

            Raise(StartingDownloadingNewClientDatabase);
            AsyncCompletedEventArgs completion = null;
            using (WebClient client = new WebClient())
            using (System.Threading.ManualResetEvent done = new System.Threading.ManualResetEvent(false))
            {
                // Progress events are passed on with this manager as the sender.
                client.DownloadProgressChanged += (s, e) =>
                {
                    DownloadProgressChangedEventHandler handler = NewClientDatabaseDownloadProgressChanged;
                    if (handler != null)
                        handler(this, e);
                };
                // The completion handler stores the outcome and releases the wait below.
                client.DownloadFileCompleted += (s, e) =>
                {
                    completion = e;
                    done.Set();
                };
                client.DownloadFileAsync(new Uri(descriptor.DatabaseDownloadUri), target.FullName);
                // Blocks the calling thread until DownloadFileCompleted fires, so the method
                // returns only after the download has finished, failed or been cancelled.
                done.WaitOne();
            }

            AsyncCompletedEventHandler completedHandler = CompletedDownloadingNewClientDatabase;
            // Listeners receive the completion before the error check, so they hear of failed
            // downloads too.
            if (completedHandler != null)
                completedHandler(this, completion);
            if (completion.Error != null)
                throw new InvalidOperationException("Cannot download the new client's database from " + descriptor.DatabaseDownloadUri, completion.Error);
            // Refreshed so that the returned FileInfo describes the file as it was written.
            target.Refresh();
            return target;
        }

        private FileInfo DecompressNewClientDatabaseIfNeeded(FileInfo file)
        {
            // A file with any other extension, compared ignoring case, is taken to be the backup
            // itself.
            if (!string.Equals(file.Extension, ".zip", StringComparison.OrdinalIgnoreCase))
                return file;

            Raise(StartingDecompressingNewClientDatabase);
            // Extracted into a folder named after the archive, next to it: folder\client7.zip goes
            // to folder\client7.
            string folder = Path.Combine(file.DirectoryName, Path.GetFileNameWithoutExtension(file.Name));
            new Due.Compression.Due_CompressionManager().DecompressFile(file, folder);
            Raise(CompletedDecompressingNewClientDatabase);

            // The first .bak found at any depth under that folder is the one restored.
            FileInfo backup = new DirectoryInfo(folder).GetFiles("*.bak", SearchOption.AllDirectories).FirstOrDefault();
            if (backup == null)
                throw new InvalidOperationException("The downloaded archive holds no database backup: " + file.FullName);
            return backup;
        }

        private void RestoreNewClientDatabase(FileInfo backup, Due_SyncToolNewClientGenerationContextInfo info)
        {
            Raise(StartingRestoringNewClientDatabase);
            try
            {
                // Connects to master on the client's SQL Server with the context's credentials,
                // since a database cannot be restored through a connection to itself.
                using (SqlConnection conn = Due_DbUtils.GetNewSqlConnection(info.DatabaseServerAddress, "master", info.DatabaseUsername, info.DatabasePassword))
                {
                    conn.Open();
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandTimeout = 3600;
                        // WITH REPLACE overwrites any database of the same name. The path is read
                        // by SQL Server itself, so it must be valid on that server's machine.
                        cmd.CommandText = "RESTORE DATABASE @database FROM DISK = @file WITH REPLACE";
                        cmd.Parameters.AddWithValue("@database", info.DatabaseName);
                        cmd.Parameters.AddWithValue("@file", backup.FullName);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // The error event is raised and the exception rethrown; the completed event is
                // raised only after a successful restore.
                Raise(ErrorRestoringNewClientDatabase, new Due_ErrorMessageEventArgs("Ripristino fallito", "Impossibile ripristinare il database del nuovo client", ex));
                throw;
            }
            Raise(CompletedRestoringNewClientDatabase);
        }

        #endregion

        #region utilita'

        private static Due_ErrorDescriptor GetErrorDescriptor(string title, Exception ex)
        {
            // Message holds the short exception text; ExtendedMessage holds the full ToString,
            // with inner exceptions and stack trace.
            return new Due_ErrorDescriptor { Title = title, Message = ex.Message, ExtendedMessage = ex.ToString(), Error = ex };
        }

        /// <summary>
        /// The null check lets callers raise an event that no one has subscribed to.
        /// </summary>
        private void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void Raise<T>(EventHandler<T> handler, T args)
        {
            if (handler != null)
                handler(this, args);
        }

        #endregion

        /// <summary>
        /// Salva nel database lo stato di SyncTool (the outcome of the last cycle and the pending
        /// packets count), in the settings of the client database.
        /// </summary>
        public sealed class Due_SyncToolStatsDbPersister : Due_EntitiesBaseProvider<Due_EntitiesDM>
        {
            /// <summary>
            /// Keys of the settings in which the last state and the pending packet count are
            /// stored.
            /// </summary>
            public const string CurrentStateSettingsKey = "SyncToolCurrentState";
            public const string CurrentStateDescriptionSettingsKey = "SyncToolCurrentStateDescription";
            public const string CurrentStateDateSettingsKey = "SyncToolCurrentStateDate";
            public const string PendingPacketsCountSettingsKey = "SyncToolPendingPacketsCount";

            private static readonly ILog _statsLog = LogManager.GetLogger(typeof(Due_SyncToolStatsDbPersister));

            /// <summary>
            /// Writes OK or KO, the description and the current time in round-trip form, one
            /// setting each.
            /// </summary>
            public void SaveCurrentState(bool success, string description)
            {
                try
                {
                    using (Due_EntitiesDM dm = GetNewDataModel())
                    {
                        dm.SetSettingValue(CurrentStateSettingsKey, success ? "OK" : "KO");
                        dm.SetSettingValue(CurrentStateDescriptionSettingsKey, description);
                        dm.SetSettingValue(CurrentStateDateSettingsKey, XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.RoundtripKind));
                    }
                }
                catch (Exception ex)
                {
                    // Logged and swallowed, so a failure to save the state never fails the caller.
                    _statsLog.Error("SaveCurrentState", ex);
                }
            }

            public void SavePendingPacketsCount(int count)
            {
                try
                {
                    using (Due_EntitiesDM dm = GetNewDataModel())
                    {
                        // The count is stored as text under its own key; failures are logged, like
                        // those of SaveCurrentState.
                        dm.SetSettingValue(PendingPacketsCountSettingsKey, count.ToString());
                    }
                }
                catch (Exception ex)
                {
                    _statsLog.Error("SavePendingPacketsCount", ex);
                }
            }
        }
    }
}
