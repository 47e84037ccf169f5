/*
 * Imports web-shop transactions into the local database as a configurable command. Settings are
 * read and written through GetAbsoluteSetting/SetAbsoluteSetting. Changing the transactions URL
 * rebuilds the web-service proxy held in the static Due_WebBonesTransactionsHandler, which every
 * importer instance shares. Execute lists transaction codes from a date window and turns them into
 * work items announced through WorkPlanCreated. It then logs in, downloads each transaction's XML
 * and hands it to Due_TransactionsImporterCore to create or update the matching order. Progress is
 * reported through per-item events and each work item's StateDescription, and a single data model
 * serves the whole run.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using Due.Data;
using Due.Utils;
using Due.Events;
using Due.Sys;
using log4net;
using FenreTix.Classes.ECommerce.Web;
using FenreTix.Classes.Codes;
using FenreTix_WebBones_ECommerce_ServicesProxy.ECommerceRelationalWebService.Classes_Transactions;

namespace Due.WebBones.Transactions.Core {
  /// <summary>
  /// Carries one work item to the WorkItemStarted, WorkItemCompleted and WorkItemFailed handlers.
  /// </summary>
  public class Due_TransactionsImporterItemEventArgs : Due_ValueEventArgs<Due_TransactionsImporterWorkItem> {
    public Due_TransactionsImporterItemEventArgs(Due_TransactionsImporterWorkItem val) : base(val) { }
  }

  /// <summary>
  /// Serves as its own context for _importerCore, which receives this instance in the constructor
  /// and can read the settings below through it.
  /// </summary>
  public sealed class Due_TransactionsImporter : Due_EntitiesBaseProvider<Due_EntitiesDM>, Due_ITransactionImporterCoreContext, Due_IEnsureAuthentication, Due_ICommand {
    static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    #region Private members...
    /// <summary>
    /// Created once in the constructor with this importer as its context; it does the
    /// per-transaction lookup, creation, update and attachment work.
    /// </summary>
    private readonly Due_TransactionsImporterCore _importerCore;
    private Due_WebBonesSyncManager _lazyWebBonesSyncManager;
    /// <summary>
    /// Backing store for the work plan; assign it only through TransactionsToImport so that
    /// WorkPlanCreated is raised.
    /// </summary>
    private Due_TransactionsImporterWorkItem[] _transactionsToImport;
    #endregion
    #region Events...
    public event EventHandler WorkPlanCreated;
    public event EventHandler<Due_TransactionsImporterItemEventArgs> WorkItemStarted;
    public event EventHandler<Due_TransactionsImporterItemEventArgs> WorkItemCompleted;
    public event EventHandler<Due_TransactionsImporterItemEventArgs> WorkItemFailed;
    public event EventHandler WebServiceLoginFailed;
    public event EventHandler WebServiceLoginSucceeded;
    #endregion
    #region Public APis...
    /// <summary>
    /// Builds the core first, then rebuilds the shared proxy and credentials from the current
    /// settings. Enabled is false while that happens and true once it completes.
    /// </summary>
    public Due_TransactionsImporter() {
      _importerCore = new Due_TransactionsImporterCore(this);

      Enabled = false;

      InitializeWebServiceHandlers();

      Enabled = true;
    }
    /// <summary>
    /// Joins the sync manager's site URL with TransactionsRelativeUrl. With the default relative
    /// path, the transactions service sits under the site root at Modules/ECommerce/WebServices.
    /// </summary>
    public String TransactionsWebServiceUrl {
      get { return System.Web.MITEBEX_UrlPath.SimpleCombine(WebBonesSyncManager.WebSiteUrl, TransactionsRelativeUrl); }
    }
    /// <summary>
    /// Every setting setter follows this pattern: it returns early when the stored value already
    /// equals the new one, so OnPropertyChanged runs only on a real change.
    /// </summary>
    public Boolean TrustProductPricesFromTransactionRows {
      get { return GetAbsoluteSetting<Boolean>("TrustProductPricesFromTransactionRows", false); }
      set {
        if (GetAbsoluteSetting<Boolean>("TrustProductPricesFromTransactionRows", false) == value)
          return;

        SetAbsoluteSetting<Boolean>("TrustProductPricesFromTransactionRows", value);
        OnPropertyChanged("TrustProductPricesFromTransactionRows");
      }
    }
    public Boolean EnableSafeAuthentication {
      get { return GetAbsoluteSetting<Boolean>("EnableSafeAuthentication", false); }
      set {
        if (GetAbsoluteSetting<Boolean>("EnableSafeAuthentication", false) == value)
          return;

        SetAbsoluteSetting<Boolean>("EnableSafeAuthentication", value);
        OnPropertyChanged("EnableSafeAuthentication");
      }
    }
    public String TransactionsRelativeUrl {
      get { return GetAbsoluteSetting<String>("TransactionsRelativeUrl", "Modules/ECommerce/WebServices/ECommerceWS_Transactions.asmx"); }
      set {
        if (GetAbsoluteSetting<String>("TransactionsRelativeUrl") == value)
          return;

        SetAbsoluteSetting<String>("TransactionsRelativeUrl", value);
        OnPropertyChanged("TransactionsRelativeUrl");
      }
    }
    public Boolean UpdateWarehouseStock {
      get { return GetAbsoluteSetting<Boolean>("UpdateWarehouseStock", true); }
      set {
        if (GetAbsoluteSetting<Boolean>("UpdateWarehouseStock", true) == value)
          return;

        SetAbsoluteSetting<Boolean>("UpdateWarehouseStock", value);
        OnPropertyChanged("UpdateWarehouseStock");
      }
    }
    /// <summary>
    /// Number of days back from now that Execute asks the web service for transaction codes.
    /// </summary>
    public Int32 DownloadOrdersDaysOlder {
      get { return GetAbsoluteSetting<Int32>("DownloadOrdersDaysOlder", 30); }
      set {
        if (GetAbsoluteSetting<Int32>("DownloadOrdersDaysOlder") == value)
          return;

        SetAbsoluteSetting<Int32>("DownloadOrdersDaysOlder", value);
        OnPropertyChanged("DownloadOrdersDaysOlder");
      }
    }
    public Int32 PricesListId {
      get { return GetAbsoluteSetting<Int32>("PricesListId", 1); }
      set {
        if (GetAbsoluteSetting<Int32>("PricesListId") == value)
          return;

        SetAbsoluteSetting<Int32>("PricesListId", value);
        OnPropertyChanged("PricesListId");
      }
    }
    public Boolean CreateBillingDestinationIfNeeded {
      get { return GetAbsoluteSetting<Boolean>("CreateBillingDestinationIfNeeded", true); }
      set {
        if (GetAbsoluteSetting<Boolean>("CreateBillingDestinationIfNeeded", true) == value)
          return;

        SetAbsoluteSetting<Boolean>("CreateBillingDestinationIfNeeded", value);
        OnPropertyChanged("CreateBillingDestinationIfNeeded");
      }
    }
    public String OrderNotesFormat {
      get { return GetAbsoluteSetting<String>("OrderNotesFormat", "Ordine d'acquisto web n°{2} (transazione {1}) da parte di {0}"); }
      set {
        if (GetAbsoluteSetting<String>("OrderNotesFormat") == value)
          return;

        SetAbsoluteSetting<String>("OrderNotesFormat", value);
        OnPropertyChanged("OrderNotesFormat");
      }
    }
    public String SourceName {
      get { return GetAbsoluteSetting<String>("SourceName", "WebBones"); }
      set {
        if (GetAbsoluteSetting<String>("SourceName") == value)
          return;

        SetAbsoluteSetting<String>("SourceName", value);
        OnPropertyChanged("SourceName");
      }
    }
    public Boolean PopulateHeaderSubject {
      get { return GetAbsoluteSetting<Boolean>("PopulateHeaderSubject", true); }
      set {
        if (GetAbsoluteSetting<Boolean>("PopulateHeaderSubject", true) == value)
          return;

        SetAbsoluteSetting<Boolean>("PopulateHeaderSubject", value);
        OnPropertyChanged("PopulateHeaderSubject");
      }
    }
    public Int32 OrdersImportRetries {
      get { return GetAbsoluteSetting<Int32>("OrdersImportRetries", 10); }
      set {
        if (GetAbsoluteSetting<Int32>("OrdersImportRetries", 10) == value)
          return;

        SetAbsoluteSetting<Int32>("OrdersImportRetries", value);
        OnPropertyChanged("OrdersImportRetries");
      }
    }
    public Int32 OrdersWarehouseId {
      get { return GetAbsoluteSetting<Int32>("OrdersWarehouseId", 0); }
      set {
        if (GetAbsoluteSetting<Int32>("OrdersWarehouseId", 0) == value)
          return;

        SetAbsoluteSetting<Int32>("OrdersWarehouseId", value);
        OnPropertyChanged("OrdersWarehouseId");
      }
    }
    public String CustomersBackRefRelativeUriFormat {
      get { return GetAbsoluteSetting<String>("CustomersBackRefRelativeUriFormat", "Modules/Contacts/Public/Contacts_View.aspx?CTCCode={0}"); }
      set {
        if (GetAbsoluteSetting<String>("CustomersBackRefRelativeUriFormat") == value)
          return;

        SetAbsoluteSetting<String>("CustomersBackRefRelativeUriFormat", value);
        OnPropertyChanged("CustomersBackRefRelativeUriFormat");
      }
    }
    public String TransactionsBackRefRelativeUriFormat {
      get { return GetAbsoluteSetting<String>("TransactionsBackRefRelativeUriFormat", "Modules/ECommerce/Public/ECommerce_View.aspx?ECT={0}"); }
      set {
        if (GetAbsoluteSetting<String>("TransactionsBackRefRelativeUriFormat") == value)
          return;

        SetAbsoluteSetting<String>("TransactionsBackRefRelativeUriFormat", value);
        OnPropertyChanged("TransactionsBackRefRelativeUriFormat");
      }
    }
    public String BollettarioWebName {
      get { return GetAbsoluteSetting<String>("BollettarioWebName", String.Empty); }
      set {
        if (GetAbsoluteSetting<String>("BollettarioWebName") == value)
          return;

        SetAbsoluteSetting<String>("BollettarioWebName", value);
        OnPropertyChanged("BollettarioWebName");
      }
    }
    public String DelegationName {
      get { return GetAbsoluteSetting<String>("DelegationName", "Gestionale DUE"); }
      set {
        if (GetAbsoluteSetting<String>("DelegationName") == value)
          return;

        SetAbsoluteSetting<String>("DelegationName", value);
        OnPropertyChanged("DelegationName");
      }
    }
    public String DelegationUri {
      get {
        return GetAbsoluteSetting<String>("DelegationUri", "http://www.erp-vendor.example/");
      }
      set {
        if (GetAbsoluteSetting<String>("DelegationUri") == value)
          return;

        SetAbsoluteSetting<String>("DelegationUri", value);
        OnPropertyChanged("DelegationUri");
      }
    }

    public Due_WebBonesSyncManager WebBonesSyncManager {
      get {
        // Fetched from Due_ManagersPool on first access and cached afterwards; the constructor
        // touches it through InitializeWebServiceHandlers.
        return _lazyWebBonesSyncManager ?? (_lazyWebBonesSyncManager = Due_ManagersPool.GetManager<Due_WebBonesSyncManager>());
      }
    }
    /// <summary>
    /// Checked before each work item in Execute; setting it to false stops the loop at the next
    /// item.
    /// </summary>
    public Boolean Enabled { get; set; }
    public NJC_ECommerceWSProxy WebBonesECommerceProxy {
      // Reads the static handler's proxy, so it reflects whichever importer instance last ran
      // InitializeWebServiceHandlers.
      get { return Due_WebBonesTransactionsHandler.WebBonesECommerceProxy; }
    }
    public Due_TransactionsImporterWorkItem[] TransactionsToImport {
      get { return _transactionsToImport; }
      // Assigning a plan raises WorkPlanCreated, even when the array is empty.
      private set {
        _transactionsToImport = value;
        if (WorkPlanCreated != null)
          WorkPlanCreated(this, new EventArgs());
      }
    }
    #endregion
    #region Private Helper...
    /// <summary>
    /// Looks the transaction up by the code read from its XML. An existing order is updated in
    /// place. A missing one is created and then reported back to the web service as delegated to
    /// DelegationName/DelegationUri. Attachments are imported in both cases.
    /// </summary>
    private void ImportTransactionIfNeeded(Due_TransactionsImporterWorkItem workItem, XmlDocument transactionDom, Due_EntitiesDM dm) {
      // Get common web data
      String transactionCode = _importerCore.GetTransactionCode(transactionDom);

      // Check if DB has the transaction
      tabTestateOrdiniCliente dbTransaction = _importerCore.FindTransactionByCode(transactionCode, dm);

      if (dbTransaction != null)
        _importerCore.UpdateImportedTransaction(dbTransaction, transactionDom);
      else {
        dbTransaction = _importerCore.ImportNewTransaction(workItem, transactionDom, dm);

        // Runs only for newly created orders, so re-running over the same date window does not
        // delegate the same transaction twice.
        WebBonesECommerceProxy.DelegateTransactionToExternalSystem(transactionCode, DelegationName, DelegationUri, DateTime.Now, "Transazione importata con successo");
      }

      // dbTransaction is either the existing order or the one just created.
      _importerCore.ImportAttachments(dm, dbTransaction, transactionDom);
    }
    /// <summary>
    /// Rebuilds the proxy when a URL-related property changes. Any exception from that rebuild is
    /// logged as a warning and swallowed, so the property setter that triggered it does not throw.
    /// </summary>
    protected override void OnPropertyChanged(PropertyChangedEventArgs args) {
      base.OnPropertyChanged(args);

      try {
        switch (args.PropertyName) {
          case "TransactionsWebServiceUrl":
          case "TransactionsRelativeUrl":
            InitializeWebServiceHandlers();
            break;
        }
      } catch (Exception ex) {
        _log.Warn("OnPropertyChanged", ex);
      }
    }
    #endregion
    #region Public Helpers...
    /// <summary>
    /// Replaces the proxy and credentials in the static handler, which affects every user of
    /// Due_WebBonesTransactionsHandler. The credentials and timeout come from the sync manager.
    /// </summary>
    public void InitializeWebServiceHandlers() {
      Due_WebBonesTransactionsHandler.WebBonesECommerceProxy = new NJC_ECommerceWSProxy(TransactionsWebServiceUrl, WebBonesSyncManager.WsTimeout);
      Due_WebBonesTransactionsHandler.Username = WebBonesSyncManager.WsUid;
      Due_WebBonesTransactionsHandler.Password = WebBonesSyncManager.WsPwd;
    }
    /// <summary>
    /// Throws InvalidOperationException when there is no proxy or when the handler cannot confirm
    /// or re-establish a login. Execute calls it only when EnableSafeAuthentication is true.
    /// </summary>
    public void EnsureAuthentication() {
      if (_log.IsInfoEnabled)
        _log.Info("Ensuring authentication...");

      if (WebBonesECommerceProxy == null)
        throw new InvalidOperationException("Cannot ensure authentication for a null proxy");

      // Check login
      if (!Due_WebBonesTransactionsHandler.EnsureAuthentication())
        throw new InvalidOperationException("Cannot ensure authentication");
    }
    #endregion
    #region ICommand Members

    /// <summary>
    /// Runs one full import. It checks the bollettario, lists codes, builds the plan, logs in and
    /// then processes each item. Each early return leaves through the using block, so the data
    /// model is disposed.
    /// </summary>
    public void Execute() {
      if (_log.IsInfoEnabled)
        _log.Info("Importing orders...");

      // Get a new datamodel for the whole import
      using (Due_EntitiesDM dm = GetNewDataModel()) {
        // Done before anything is downloaded, using the same data model that later receives the
        // orders.
        _importerCore.EnsureBollettarioWeb(dm);

        // Download orders list from DownloadOrdersDaysOlder
        DateTime date = DateTime.Now - TimeSpan.FromDays(DownloadOrdersDaysOlder);

        // The window starts DownloadOrdersDaysOlder whole days before the current local time. With
        // the default 30, a run at 10:00 lists transactions from 10:00 thirty days earlier.
        if (_log.IsInfoEnabled)
          _log.Info("Downloading orders list from the date " + date + "...");

        // Check authentication
        if (EnableSafeAuthentication)
          EnsureAuthentication();

        // Get transactions range
        String transactionsStr = WebBonesECommerceProxy.GetAllTransactionsCodesFromDateCsv(date);

        // Splits the comma-separated codes; a null or empty result ends the run with only an info
        // message.
        String[] transactionsCodesStr = Due_CollectionUtils.ToListFromCsv<String>(transactionsStr, ",");
        // If there are no transactions codes
        if (transactionsCodesStr == null || transactionsCodesStr.Length == 0) {
          if (_log.IsInfoEnabled)
            _log.Info("No orders to import found from date " + date);

          return;
        }

        // One work item per code, in the order the service returned them.
        Due_TransactionsImporterWorkItem[] workItems = GetWorkItemsFromCodes(transactionsCodesStr);
        // Bind the plan to the UI through the WorkPlanCreated event
        TransactionsToImport = workItems;

        if (TransactionsToImport == null || TransactionsToImport.Length == 0) {
          if (_log.IsInfoEnabled)
            _log.Info("No valid order items to import found from date " + date);

          return;
        }

        if (_log.IsInfoEnabled)
          _log.InfoFormat("Transactions work plan loaded. Found {0} items to update from date {1}", transactionsCodesStr.Length, date);

        if (_log.IsDebugEnabled)
          _log.Debug("Logging into web service " + WebBonesECommerceProxy.Service.Url);

        // A login exception and a false result are handled the same way: WebServiceLoginFailed is
        // raised and no item is processed.
        Boolean isLogged = false;
        try {
          isLogged = Due_WebBonesTransactionsHandler.Login();
        } catch (Exception ex) {
          if (_log.IsDebugEnabled)
            _log.Debug("Failed login into web service " + WebBonesECommerceProxy.Service.Url, ex);

          // If we cannot login, stop
          if (WebServiceLoginFailed != null)
            WebServiceLoginFailed(this, new EventArgs());
          return;
        }

        if (!isLogged) {
          if (_log.IsDebugEnabled)
            _log.Debug("Failed login into web service " + WebBonesECommerceProxy.Service.Url);

          // If we cannot login, stop
          if (WebServiceLoginFailed != null)
            WebServiceLoginFailed(this, new EventArgs());
          return;
        }

        if (_log.IsDebugEnabled)
          _log.Debug("Logged into web service " + WebBonesECommerceProxy.Service.Url);

        if (WebServiceLoginSucceeded != null)
          WebServiceLoginSucceeded(this, new EventArgs());

        // Proceed download and import of transactions
        foreach (Due_TransactionsImporterWorkItem workItem in TransactionsToImport) {
          // Raised before the Enabled check, so an item can be reported as started even when the
          // loop stops right after.
          if (WorkItemStarted != null)
            WorkItemStarted(this, new Due_TransactionsImporterItemEventArgs(workItem));

          // Debug-logs each StateDescription change of this item. A new handler is attached for
          // every item processed in this run.
          workItem.PropertyChanged += (sender, e) => {
            if (e.PropertyName != "StateDescription")
              return;

            if (_log.IsDebugEnabled)
              _log.Debug(workItem.StateDescription);
          };

          // A failing EnsureAuthentication call just below is outside the per-item try blocks. Its
          // exception therefore ends the whole Execute call rather than failing a single item.
          if (!Enabled)
            break;

          // Check authentication
          if (EnableSafeAuthentication)
            EnsureAuthentication();

          // Stays null if the download throws, which the import block below treats as "not found".
          XmlDocument transactionDom = null;

          // Download the transaction
          try {
            AppendStateDescription(Due_LogLevels.Info, workItem, "Downloading transaction for code '" + workItem.CodeString + "'...");
            transactionDom = WebBonesECommerceProxy.GetTransactionDom(workItem.CodeString);
            AppendStateDescription(Due_LogLevels.Info, workItem, "Transaction correctly downloaded for code '" + workItem.CodeString + "'");
          } catch (Exception ex) {
            // A download error does not skip the item; control falls through to the import block
            // with transactionDom still null.
            String stateInfo = "Cannot download transaction found for code " + workItem.CodeString;
            AppendStateDescription(Due_LogLevels.Error, workItem, stateInfo);
            _log.Error(stateInfo, ex);

            if (WorkItemFailed != null)
              WorkItemFailed(this, new Due_TransactionsImporterItemEventArgs(workItem));
          }

          // Import the transaction
          try {
            // If we have a null transaction we have a problem
            if (transactionDom == null) {
              // Also reached after a download exception. In that case WorkItemFailed is raised a
              // second time for the same item before moving on.
              String stateInfo = "Transaction not found for code " + workItem.CodeString;
              AppendStateDescription(Due_LogLevels.Error, workItem, stateInfo);
              _log.Error(stateInfo);

              if (WorkItemFailed != null)
                WorkItemFailed(this, new Due_TransactionsImporterItemEventArgs(workItem));

              continue;
            } else {
              AppendStateDescription(Due_LogLevels.Debug, workItem, "Importing transaction...");
              // Exceptions from the core are caught below and mark only this item as failed; the
              // loop continues with the next code.
              ImportTransactionIfNeeded(workItem, transactionDom, dm);

              // Replaces the accumulated progress text with "OK", so a completed item shows only
              // that.
              SetStateDescription(workItem, "OK");
              if (WorkItemCompleted != null)
                WorkItemCompleted(this, new Due_TransactionsImporterItemEventArgs(workItem));
            }
          } catch (Exception ex) {
            // The exception message is included in the item's state so the UI shows the cause
            // without the log.
            String stateInfo = "Cannot import transaction for code " + workItem.CodeString + ": " + ex.Message;
            AppendStateDescription(Due_LogLevels.Error, workItem, stateInfo);
            _log.Error(stateInfo, ex);

            if (WorkItemFailed != null)
              WorkItemFailed(this, new Due_TransactionsImporterItemEventArgs(workItem));
          }
        }
      }

      if (_log.IsInfoEnabled)
        _log.Info("Orders downloaded and imported");
    }
    /// <summary>
    /// Appends text only when the logger accepts logLevel. The text is then logged at Info whenever
    /// Info is enabled, whatever level was passed. Each appended line ends with a newline.
    /// </summary>
    public void AppendStateDescription(Due_LogLevels logLevel, Due_TransactionsImporterWorkItem updateRecord, string stringToAppend) {
      if (!Due_LogUtils.CanLog(_log, logLevel))
        return;

      if (_log.IsInfoEnabled)
        _log.Info(stringToAppend);

      // Assigning through the property raises the PropertyChanged that Execute's per-item handler
      // listens to.
      updateRecord.StateDescription += (stringToAppend + Environment.NewLine);
    }

    public void SetStateDescription(Due_TransactionsImporterWorkItem updateRecord, string stringToSet) {
      updateRecord.StateDescription = stringToSet;
    }

    /// <summary>
    /// Builds one item per code, with an empty StateDescription. CreationDate comes from
    /// MITEBEX_PrefixedTimeCode.GetDate on the code, with DateTime.MinValue as its second argument.
    /// </summary>
    private static Due_TransactionsImporterWorkItem[] GetWorkItemsFromCodes(String[] codesArrayStr) {
      Due_TransactionsImporterWorkItem[] workItems = new Due_TransactionsImporterWorkItem[codesArrayStr.Length];

      for (int index = 0; index < codesArrayStr.Length; index++)
        workItems[index] = new Due_TransactionsImporterWorkItem {
          CodeString = codesArrayStr[index],
          CreationDate = MITEBEX_PrefixedTimeCode.GetDate(codesArrayStr[index], DateTime.MinValue).Value,
          StateDescription = String.Empty
        };

      return workItems;
    }


    #endregion
  }
}
