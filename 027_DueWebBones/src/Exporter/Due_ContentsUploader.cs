/*
 * Uploads pending catalog changes to a web site through its web services. The constructor
 * registers one export handler per update type in UpdateRecordsDelegates, keyed by integers that
 * Execute matches against each record's idTipoDato. The Generate* methods ask the data model to
 * fill the update queue. Execute then loads that queue as the work plan, logs in once and passes
 * every record to its handler, all with one shared data model. Web service URLs are built from the
 * sync manager's site URL plus relative paths stored as settings. Events report plan creation, the
 * login outcome and each item's start, completion or failure.
 */
using Due.Data;
using Due.Sys;
using Due.Utils;
using Due.WebBones.Exporter.Core;
using Due.WebBones.Exporter.Core.V1;
using Due.WebBones.Exporter.Handlers;
using log4net;
using FenreTix.Classes;
using FenreTix.Classes.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Linq;
using System.Web;
using System.Web.Services.Protocols;

namespace Due.WebBones.Exporter
{
    public class Due_ContentsUploader : Due_ExporterBase, Due_ICommand
    {
        #region Events
        /// <summary>
        /// Eventi
        /// </summary>
        public event EventHandler WorkPlanCreated;
        public event EventHandler<Due_WebCatalogUpdateItemEventArgs> WorkItemStarted;
        public event EventHandler<Due_WebCatalogUpdateItemEventArgs> WorkItemCompleted;
        public event EventHandler<Due_WebCatalogUpdateItemEventArgs> WorkItemFailed;
        public event EventHandler WebServiceLoginFailed;
        public event EventHandler WebServiceLoginSucceeded;

        /// <summary>
        /// Proxy per l'evento di Due_ProductsHandler.CreatingOrUpdatingProductVariant
        /// </summary>
        public event EventHandler<Due_ProductsHandlerEventArgs> CreatingOrUpdatingProductVariant;

        /// <summary>
        /// Re-raises the products handler's variant event as this class's own event. Exceptions
        /// thrown by subscribers are logged and swallowed, so they never reach the products handler
        /// that raised the event.
        /// </summary>
        private void OnCreatingOrUpdatingProductVariant(object sender, Due_ProductsHandlerEventArgs e)
        {
            try
            {
                if (CreatingOrUpdatingProductVariant != null)
                {
                    CreatingOrUpdatingProductVariant(sender, e);
                }
            }
            catch (Exception ex)
            {
                _log.Error("OnCreatingOrUpdatingProductVariant", ex);
            }
        }
        #endregion

        #region Lifecycle
        /// <summary>
        /// Inizializza l'attività
        /// </summary>
        public Due_ContentsUploader()
            : base()
        {
            // Execute returns at once while Enabled is false; it is set back to true only after
            // every handler below is registered.
            Enabled = false;

            // Reads the URLs, credentials and timeout through WebBonesSyncManager, so the first
            // construction also fetches the manager from the pool.
            InitializeWebServiceHandlers();

            // Keys are the values of idTipoDato that Execute looks up for each record.
            // SortedList.Add throws ArgumentException on a duplicate key, so the keys below must
            // all differ.
            UpdateRecordsDelegates = new SortedList<int, Due_BaseExportHandler>();

            var productsHandler = new Due_ProductsHandler(this);
            // Subscribing here lets callers of this class see variant events without holding a
            // reference to the products handler.
            productsHandler.CreatingOrUpdatingProductVariant += OnCreatingOrUpdatingProductVariant;
            // Record type 1 goes to the products handler; the types from 5 to 8 are registered
            // with literal keys below.
            UpdateRecordsDelegates.Add(1, productsHandler);
            UpdateRecordsDelegates.Add(UpdateRecordsDelegatesIds.CategoriesHandler, new Due_CategoriesHandler(this));
            UpdateRecordsDelegates.Add(UpdateRecordsDelegatesIds.SubCategoriesHandler, new Due_SubCategoriesHandler(this));
            UpdateRecordsDelegates.Add(UpdateRecordsDelegatesIds.VariantHandler, new Due_VariantHandler(this));
            UpdateRecordsDelegates.Add(5, new Due_ExtendedInfoDefinitionHandler(this));
            UpdateRecordsDelegates.Add(6, new Due_ExtendedInfoPredefinedValueHandler(this));
            UpdateRecordsDelegates.Add(7, new Due_ExtendedInfoDefinitionGroupHandler(this));
            UpdateRecordsDelegates.Add(8, new Due_WebUsersHandler(this));

            Enabled = true;
        }
        #endregion

        #region Settings management
        #region Web Services
        /// <summary>
        /// Only a change to ProductsRelativeUrl or SharedFilesRelativeUrl pushes new URLs into the
        /// handlers. Other URL changes reach them only at the next explicit
        /// InitializeWebServiceHandlers call.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);
            // A failure while re-initializing is logged and swallowed, so the setter that raised
            // the notification still completes.
            try
            {
                if (args.PropertyName == "ProductsRelativeUrl" || args.PropertyName == "SharedFilesRelativeUrl")
                {
                    InitializeWebServiceHandlers();
                }
            }
            catch (Exception ex)
            {
                _log.Error("OnPropertyChanged", ex);
            }
        }

        /// <summary>
        /// Metodo utilizzato per reimpostare l'url dei servizi web utilizzati
        /// </summary>
        public void InitializeWebServiceHandlers()
        {
            // Each URL argument is recomputed at this call from the current site URL and relative
            // setting, so the handlers receive a fresh snapshot of every endpoint.
            Due_WebBonesExporterHandler.Initialize(
                ProductsWebServiceUrl,
                SharedFilesWebServiceUrl,
                ContentItemsWebServiceUrl,
                UsersWebServiceUrl,
                ContactsWebServiceUrl,
                WebBonesSyncManager.WsUid,
                WebBonesSyncManager.WsPwd,
                WebBonesSyncManager.WsTimeout
                );
        }
        #endregion
        #region Manager
        

        /// <summary>
        /// Logger
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_ContentsUploader));

        /// <summary>
        /// Cached after the first read of WebBonesSyncManager; later changes to the pool do not
        /// replace it.
        /// </summary>
        private Due_WebBonesSyncManager _lazyWebBonesSyncManager;

        public Due_WebBonesSyncManager WebBonesSyncManager
        {
            get
            {
                if (_lazyWebBonesSyncManager == null)
                {
                    _lazyWebBonesSyncManager = Due_ManagersPool.GetManager<Due_WebBonesSyncManager>();
                }
                return _lazyWebBonesSyncManager;
            }
        }
        #endregion
        #region Giorni Processing Schedule

        /// <summary>
        /// Percorso relativo del WebService del catalogo prodotti dall'url del sito web
        /// </summary>
        public string ProductsRelativeUrl
        {
            get
            {
                // Returns the stored setting, or the default relative path when none is stored.
                return GetAbsoluteSetting(
                    "ProductsRelativeUrl",
                    "Modules/Products/WebServices/ProductsWS_Catalog.asmx"
                    );
            }
            set
            {
                // Compares against the effective value, default included. Example: with nothing
                // stored, assigning the default path writes nothing and raises no notification.
                if (GetAbsoluteSetting(
                    "ProductsRelativeUrl",
                    "Modules/Products/WebServices/ProductsWS_Catalog.asmx"
                    ) == value
                    )
                {
                    return;
                }
                SetAbsoluteSetting(
                    "ProductsRelativeUrl",
                    value
                    );
                // Raised only when the value actually changed, and only after the setting is
                // written.
                OnPropertyChanged("ProductsRelativeUrl");
            }
        }

        /// <summary>
        /// Percorso relativo del WebService dei contatti dall'url del sito web
        /// </summary>
        public string ContactsRelativeUrl
        {
            get
            {
                return GetAbsoluteSetting(
                    "ContactsRelativeUrl",
                    "Modules/Contacts/WebServices/ContactsWS_Editing.asmx"
                    );
            }
            set
            {
                if (GetAbsoluteSetting(
                    "ContactsRelativeUrl",
                    "Modules/Contacts/WebServices/ContactsWS_Editing.asmx"
                    ) == value
                    )
                {
                    return;
                }
                SetAbsoluteSetting(
                    "ContactsRelativeUrl",
                    value
                    );
                // ContactsRelativeUrl is not among the names that the OnPropertyChanged override
                // checks, so this notification does not re-initialize the handlers.
                OnPropertyChanged("ContactsRelativeUrl");
            }
        }

        /// <summary>
        /// Percorso relativo del WebService delle cose condivise dall'url del sito web
        /// </summary>
        public string SharedFilesRelativeUrl
        {
            get
            {
                return GetAbsoluteSetting(
                    "SharedFilesRelativeUrl",
                    "Modules/System/WebServices/SystemWS_SharedFiles.asmx"
                    );
            }
            set
            {
                if (GetAbsoluteSetting(
                    "SharedFilesRelativeUrl",
                    "Modules/System/WebServices/SystemWS_SharedFiles.asmx"
                    ) == value
                    )
                {
                    return;
                }
                SetAbsoluteSetting(
                    "SharedFilesRelativeUrl",
                    value
                    );
                OnPropertyChanged("SharedFilesRelativeUrl");
            }
        }

        /// <summary>
        /// Percorso relativo del WebService dei contenuti dall'url del sito web
        /// </summary>
        public string ContentItemsRelativeUrl
        {
            get
            {
                return GetAbsoluteSetting(
                    "ContentItemsRelativeUrl",
                    "Modules/ContentItems/WebServices/ContentItemsWS_Editing.asmx"
                    );
            }
            set
            {
                if (GetAbsoluteSetting(
                    "ContentItemsRelativeUrl",
                    "Modules/ContentItems/WebServices/ContentItemsWS_Editing.asmx"
                    ) == value
                    )
                {
                    return;
                }
                SetAbsoluteSetting(
                    "ContentItemsRelativeUrl",
                    value
                    );
                // Like Contacts, this name does not trigger handler re-initialization.
                OnPropertyChanged("ContentItemsRelativeUrl");
            }
        }

        /// <summary>
        /// Percorso relativo del WebService degli utenti dall'url del sito web
        /// </summary>
        public string UsersRelativeUrl
        {
            get
            {
                return GetAbsoluteSetting(
                    "UsersRelativeUrl",
                    "Modules/Membership/WebServices/MembershipWS_Users.asmx"
                    );
            }
            set
            {
                if (GetAbsoluteSetting(
                    "UsersRelativeUrl",
                    "Modules/Membership/WebServices/MembershipWS_Users.asmx"
                    ) == value
                    )
                {
                    return;
                }
                SetAbsoluteSetting(
                    "UsersRelativeUrl",
                    value
                    );
                // Like Contacts, this name does not trigger handler re-initialization.
                OnPropertyChanged("UsersRelativeUrl");
            }
        }

        /// <summary>
        /// Url completo del WebService del catalogo prodotti
        /// </summary>
        public string ProductsWebServiceUrl
        {
            get
            {
                // Not cached: every read combines the manager's current WebSiteUrl with the
                // current relative setting.
                return
                    WebBonesSyncManager.WebSiteUrl.SimpleCombine(
                        ProductsRelativeUrl
                        );
            }
        }

        /// <summary>
        /// Url completo del WebService delle cose condivise
        /// </summary>
        public string SharedFilesWebServiceUrl
        {
            get
            {
                return WebBonesSyncManager.WebSiteUrl.SimpleCombine(
                        SharedFilesRelativeUrl
                        );
            }
        }

        /// <summary>
        /// Url completo del WebService dei contenuti
        /// </summary>
        public string ContentItemsWebServiceUrl
        {
            get
            {
                return WebBonesSyncManager.WebSiteUrl.SimpleCombine(
                        ContentItemsRelativeUrl
                        );
            }
        }

        /// <summary>
        /// Url completo del WebService degli utenti
        /// </summary>
        public string UsersWebServiceUrl
        {
            get
            {
                return WebBonesSyncManager.WebSiteUrl.SimpleCombine(
                        UsersRelativeUrl
                        );
            }
        }

        /// <summary>
        /// Url completo del WebService dei contatti
        /// </summary>
        public string ContactsWebServiceUrl
        {
            get
            {
                return WebBonesSyncManager.WebSiteUrl.SimpleCombine(
                        ContactsRelativeUrl
                        );
            }
        }
        /// <summary>
        /// Dispatch table for Execute. A record whose idTipoDato has no key here fails with
        /// KeyNotFoundException and is marked as failed.
        /// </summary>
        public SortedList<int, Due_BaseExportHandler> UpdateRecordsDelegates
        {
            get;
            private set;
        }

        #region Commands
        private GetPendingWebUpdatesView_Result[] _recordsToUpdate;
        public GetPendingWebUpdatesView_Result[] RecordsToUpdate
        {
            get
            {
                return _recordsToUpdate;
            }
            // Only Execute assigns the plan, and every assignment raises WorkPlanCreated, even
            // when the new value is null.
            private set
            {
                _recordsToUpdate = value;
                // Example: a plan of 12 records sets LastPlanSize to 12; the null reset at the
                // start of Execute sets it to 0.
                LastPlanSize = _recordsToUpdate == null ? 0 : _recordsToUpdate.Length;
                if (WorkPlanCreated != null)
                {
                    WorkPlanCreated(this, new EventArgs());
                }
            }
        }

        public int LastPlanSize
        {
            get;
            private set;
        }

        /// <summary>
        /// Each Generate*, Flag* and Clear* method below opens its own data model, runs one data
        /// model operation, disposes the model and returns that operation's integer result. These
        /// methods only change the stored queue; Execute is what reads and processes it.
        /// </summary>
        public int GenerateFullUpdatePlan()
        {
            using (var dm = GetNewDataModel())
            {
                return dm.GenerateFullWebUpdates();
            }
        }

        public int GenerateProductsUpdatePlan()
        {
            using (var dm = GetNewDataModel())
            {
                return dm.GenerateProductsWebUpdates();
            }
        }

        public int FlagAllProductsAsWebVisible()
        {
            using (var dm = GetNewDataModel())
            {
                return dm.FlagAllProductsAsWebVisible();
            }
        }

        public int GenerateVariantFilesWebUpdates()
        {
            using (var dm = GetNewDataModel())
            {
                return dm.GenerateVariantFilesWebUpdates();
            }
        }

        public int GenerateExtendedInfoUpdatePlan()
        {
            using (var dm = GetNewDataModel())
            {
                return dm.GenerateExtendedInfoUpdatePlan();
            }
        }

        public int GenerateSubCategoriesUpdatePlan()
        {
            using (var dm = GetNewDataModel())
            {
                return dm.GenerateSubCategoriesWebUpdates();
            }
        }

        public int GenerateCleanupWebUpdates()
        {
            using (var dm = GetNewDataModel())
            {
                return dm.GenerateWebCleanupCommands();
            }
        }

        public int GenerateCategoriesUpdatePlan()
        {
            using (var dm = GetNewDataModel())
            {
                return dm.GenerateCategoriesWebUpdates();
            }
        }

        /// <summary>
        /// Unlike the other commands, this calls the remote products service directly rather than
        /// the local data model. It authenticates first only when EnableSafeAuthentication is set.
        /// </summary>
        public string ClearCatalog()
        {
            if (EnableSafeAuthentication)
            {
                EnsureAuthentication();
            }
            return Due_WebBonesExporterHandler.WebBonesProductsProxy.Service.SafeClearCatalog();
        }

        public int ClearUpdateQueue()
        {
            using (var dm = GetNewDataModel())
            {
                return dm.DeleteWebUpdates();
            }
        }

        /// <summary>
        /// Runs one pass over the pending queue. It stops early, without processing anything, if
        /// the plan cannot be loaded or the login fails.
        /// </summary>
        public void Execute()
        {
            if (!Enabled)
            {
                return;
            }
            if (_log.IsDebugEnabled)
            {
                _log.Debug("Loading work plan...");
            }
            // The same data model is handed to every handler and to MarkAsFailed, so all work in
            // this pass shares one context.
            using (var dm = GetNewDataModel())
            {
                // Resetting first raises WorkPlanCreated with a size of 0, so listeners drop the
                // previous plan even if loading then fails.
                RecordsToUpdate = null;
                try
                {
                    //Creo la work list
                    RecordsToUpdate = dm.GetPendingWebUpdatesView().ToArray();
                    // Caches are emptied only after the plan has loaded successfully.
                    CatalogManager.EmptyCaches();
                }
                catch (Exception ex)
                {
                    var message = "Failed getting the working plan";
                    _log.Error(message, ex);
                    // No login is attempted and no failure event is raised when the plan cannot be
                    // read.
                    return;
                }
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("Work plan loaded. Found {0} items to update", RecordsToUpdate.Length);
                }
                if (_log.IsDebugEnabled)
                {
                    _log.Debug("Logging into web service " + Due_WebBonesExporterHandler.WebBonesProductsProxy.Service.Url);
                }

                //Effettuo il login
                bool loggedIn = false;
                // A thrown exception and a false result are handled the same way: both raise
                // WebServiceLoginFailed and return before any record is touched.
                try
                {
                    loggedIn = Due_WebBonesExporterHandler.Login();
                }
                catch (Exception ex)
                {
                    _log.Error("Error during login into web service " + Due_WebBonesExporterHandler.WebBonesProductsProxy.Service.Url, ex);
                    OnLoginFailed();
                    return;
                }
                if (!loggedIn)
                {
                    _log.Error("Failed login into web service " + Due_WebBonesExporterHandler.WebBonesProductsProxy.Service.Url);
                    OnLoginFailed();
                    return;
                }
                else
                {
                    if (_log.IsInfoEnabled)
                    {
                        _log.Info("Logged into web service " + Due_WebBonesExporterHandler.WebBonesProductsProxy.Service.Url);
                    }
                }
                OnLoginSucceeded();

                //Processo la lista
                foreach (GetPendingWebUpdatesView_Result updateRecord in RecordsToUpdate)
                {
                    // Local copy captured by the lambda below, so that each subscriber logs its
                    // own record.
                    var record1 = updateRecord;
                    if (_log.IsDebugEnabled)
                    {
                        // Attached only when debug logging is on when the record is reached. It
                        // logs the record's whole StateDescription each time that property
                        // changes.
                        PropertyChangedEventHandler loggingSubscriber = (sender, e) =>
                        {
                            if (e.PropertyName == "StateDescription")
                            {
                                if (_log.IsDebugEnabled)
                                {
                                    _log.Debug(record1.StateDescription);
                                }
                            }
                        };
                        updateRecord.PropertyChanged += loggingSubscriber;
                    }

                    // Checked before each record, so setting Enabled to false stops the loop
                    // before the next record but does not interrupt the current handler.
                    if (!Enabled)
                    {
                        break;
                    }
                    try
                    {
                        AppendStateDescription(Due_LogLevels.Info, updateRecord, "Starting processing record " + updateRecord.id);
                        // Throws InvalidOperationException when idTipoDato is null. That record is
                        // then sent to the catch block and marked as failed like any handler
                        // error.
                        var idTypeDataToUpdate = updateRecord.idTipoDato.Value;
                        if (WorkItemStarted != null)
                        {
                            WorkItemStarted(this, new Due_WebCatalogUpdateItemEventArgs(updateRecord));
                        }
                        // Example: a record with idTipoDato 9 has no registered handler, so the
                        // indexer throws and the record is marked failed while the loop continues.
                        var handler = UpdateRecordsDelegates[idTypeDataToUpdate];
                        AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Using handler " + handler);
                        //Effettuo la procedura di stamping
                        handler.Execute(updateRecord, dm);
                        // Reached only when the handler returns without throwing. The state is
                        // then set to "OK" and WorkItemCompleted is raised.
                        SetStateDescription(updateRecord, "OK");
                        OnWorkItemCompleted(updateRecord);
                    }
                    catch (Exception ex)
                    {
                        // The failure is stored through the shared data model before the error is
                        // appended to the state. The loop then goes on to the next record instead
                        // of aborting the pass.
                        MarkAsFailed(updateRecord, ex, dm);
                        var message = "Error processing record " + updateRecord.id + ": " + ex.Message;
                        AppendStateDescription(Due_LogLevels.Error, updateRecord, message);
                        _log.Error(message, ex);
                        OnWorkItemFailed(updateRecord);
                    }
                }
            }
        }

        /// <summary>
        /// Each On* helper below raises its event only when it has subscribers. Unlike
        /// OnCreatingOrUpdatingProductVariant, they do not catch exceptions thrown by subscribers,
        /// so such an exception propagates into Execute.
        /// </summary>
        private void OnLoginSucceeded()
        {
            if (WebServiceLoginSucceeded != null)
            {
                WebServiceLoginSucceeded(this, new EventArgs());
            }
        }

        private void OnWorkItemCompleted(GetPendingWebUpdatesView_Result updateRecord)
        {
            if (WorkItemCompleted != null)
            {
                WorkItemCompleted(this, new Due_WebCatalogUpdateItemEventArgs(updateRecord));
            }

        }

        private void OnWorkItemFailed(GetPendingWebUpdatesView_Result updateRecord)
        {
            if (WorkItemFailed != null)
            {
                WorkItemFailed(this, new Due_WebCatalogUpdateItemEventArgs(updateRecord));
            }

        }

        private void OnLoginFailed()
        {
            if (WebServiceLoginFailed != null)
            {
                WebServiceLoginFailed(this, new EventArgs());
            }

        }


        /// <summary>
        /// Reports progress over every row of tabWeb_Aggiornamenti, not just the current plan.
        /// </summary>
        public Due_ProgressionState GetCatalogOverallCompletion()
        {
            using (var dm = GetNewDataModel())
            {
                var reply = new Due_ProgressionState();
                // Loads only the Processato column, then counts in memory.
                var processed = dm.tabWeb_Aggiornamenti.Select(r => r.Processato).ToList();
                reply.Total = processed.Count;
                // A null flag counts as not processed. Example: flags [true, false, null] give
                // Total 3 and Processed 1.
                reply.Processed = processed.Count(
                    t =>
                    {
                        return t.GetValueOrDefault(false) &&
                                t.HasValue;
                    });
                return reply;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
