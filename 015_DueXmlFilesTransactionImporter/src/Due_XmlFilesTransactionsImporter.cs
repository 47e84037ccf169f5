/*
 * Imports transaction files dropped as *.njcxml into a queue folder, moving each into a succeeded
 * or failed folder afterwards. Execute builds a work plan of at most 100 files, publishes it
 * through TransactionsToImport, then for each item loads its XML, asks the internal importer
 * whether it already exists, imports it if not and raises the started, completed and failed
 * events. The internal importer gets this object as its Due_ITransactionImporterCoreContext, so it
 * can read the settings below and call AppendStateDescription. Settings are stored with
 * GetAbsoluteSetting and SetAbsoluteSetting, each getter supplying its own default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using Due.Utils;
using log4net;
using System.IO;
using System.Net.Mail;
using System.Xml;
using Due.WebBones.FileProcessorsCore;
using Due.WebBones.Transactions.Core;
using Due.FileProcessorsCore;

namespace Due.XmlFilesTransactionImporter
{
    public sealed class Due_XmlFilesTransactionsImporter : Due_FileActionProcessorBase, Due_ITransactionImporterCoreContext
    {
        /// <summary>
        /// One static logger is shared by every instance; all logging in this class and in
        /// AppendStateDescription goes through it.
        /// </summary>
        static ILog _log = LogManager.GetLogger(typeof(Due_XmlFilesTransactionsImporter));
        const string NO_USER = "<no_user>";

        /// <summary>
        /// Created once in the constructor and reused for every Execute run, so it lives as long as
        /// this processor.
        /// </summary>
        Due_XmlFilesECommerceTransactionImporter _internalImporter;      

        /// <summary>
        /// Backing field for the current work plan; Execute sets it to null and then rebuilds it at
        /// the start of each run.
        /// </summary>
        Due_XmlFilesTransactionsImporterWorkItem[] _transactionsToImport;             

        /// <summary>
        /// Raised whenever TransactionsToImport is assigned, which happens twice per Execute: once
        /// with null and once with the new plan.
        /// </summary>
        public event EventHandler WorkPlanCreated;
        public event EventHandler<Due_XmlFilesTransactionsImporterWorkItemEventArgs> WorkItemStarted;
        public event EventHandler<Due_XmlFilesTransactionsImporterWorkItemEventArgs> WorkItemCompleted;
        public event EventHandler<Due_XmlFilesTransactionsImporterWorkItemEventArgs> WorkItemFailed;

        #region Construction

        public Due_XmlFilesTransactionsImporter()
        {
            // Passing this gives the importer access to the settings and to the state-description
            // logging defined in this class.
            _internalImporter = new Due_XmlFilesECommerceTransactionImporter(this);
            // Execute checks Enabled before processing each item, so setting it to false during a
            // run stops the loop at the next item.
            Enabled = true;
        }
        #endregion

        #region Public members

        #region Settings

        public string DefaultTransactionsSucceededFolder
        {
            // The default folders sit under the executing assembly's directory, so their location
            // moves with the deployment; the stored setting overrides this default.
            get { return Path.Combine(Due_ReflectionUtils.GetExecutingAssemblyLocation().Directory.FullName, @"Res\Data\Plugins\Due_PluginXmlFilesTransactionImporter\SucceededFileUploads"); }
        }

        public bool TrustProductPricesFromTransactionRows
        {
            get { return GetAbsoluteSetting<bool>("TrustProductPricesFromTransactionRows", false); }
            // Every setter here follows the same rule: if the stored value already equals the new
            // one it returns without writing and without raising PropertyChanged.
            set
            {
                if (GetAbsoluteSetting<bool>("TrustProductPricesFromTransactionRows", false) == value)
                {
                    return;
                }

                SetAbsoluteSetting<bool>("TrustProductPricesFromTransactionRows", value);

                OnPropertyChanged("TrustProductPricesFromTransactionRows");
            }
        }

        public string TransactionsSucceededFolder
        {
            get { return GetAbsoluteSetting<string>("TransactionsSucceededFolder", DefaultTransactionsSucceededFolder); }
            set
            {
                if (GetAbsoluteSetting<string>("TransactionsSucceededFolder", DefaultTransactionsSucceededFolder) == value)
                {
                    return;
                }

                SetAbsoluteSetting<string>("TransactionsSucceededFolder", value);

                OnPropertyChanged("TransactionsSucceededFolder");
            }
        }
        public string DefaultTransactionsFailedFolder
        {
            get { return Path.Combine(Due_ReflectionUtils.GetExecutingAssemblyLocation().Directory.FullName, @"Res\Data\Plugins\Due_PluginXmlFilesTransactionImporter\FailedFilesUploads"); }
        }
        public string TransactionsFailedFolder
        {
            get { return GetAbsoluteSetting<string>("TransactionsFailedFolder", DefaultTransactionsFailedFolder); }
            set
            {
                if (GetAbsoluteSetting<string>("TransactionsFailedFolder", DefaultTransactionsFailedFolder) == value)
                {
                    return;
                }

                SetAbsoluteSetting<string>("TransactionsFailedFolder", value);

                OnPropertyChanged("TransactionsFailedFolder");
            }
        }
        public string DefaultTransactionsImportFolder
        {
            get { return Path.Combine(Due_ReflectionUtils.GetExecutingAssemblyLocation().Directory.FullName, @"Res\Data\Plugins\Due_PluginXmlFilesTransactionImporter\TransactionsImportQueue"); }
        }
        public string TransactionsImportFolder
        {
            get { return GetAbsoluteSetting<string>("TransactionsImportFolder", DefaultTransactionsImportFolder); }
            set
            {
                if (GetAbsoluteSetting<string>("TransactionsImportFolder", DefaultTransactionsImportFolder) == value)
                {
                    return;
                }

                SetAbsoluteSetting<string>("TransactionsImportFolder", value);

                OnPropertyChanged("TransactionsImportFolder");
            }
        }
        
        /// <summary>
        /// The private setter lets only Execute replace the plan, and every assignment notifies
        /// WorkPlanCreated subscribers, who should expect a null value first.
        /// </summary>
        public Due_XmlFilesTransactionsImporterWorkItem[] TransactionsToImport
        {
            get { return _transactionsToImport; }
            private set
            {
                _transactionsToImport = value;
                if (WorkPlanCreated != null)
                {
                    WorkPlanCreated(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Returns true only when the transaction was not already known and was imported. A
        /// duplicate is logged as an error, its file is moved to the failed folder, and the method
        /// returns false. Exceptions from the import itself are not caught here; they reach the
        /// second try block in Execute.
        /// </summary>
        bool ImportTransactionIfNeeded(Due_XmlFilesTransactionsImporterWorkItem workItem, XmlDocument transactionDom)
        {
            bool bIsInDueDatabase = _internalImporter.Exists(workItem);

            if (!bIsInDueDatabase)
            {
                ImportNewTransaction(workItem, transactionDom);

                return true;
            }

			// The base prefix calls the base class method, not the AppendStateDescription
			// implementation at the bottom of this class.
			base.AppendStateDescription(Due_LogLevels.Error, workItem, "Transazione già importata");
            MarkAsFailed(workItem, null);

            return false;
        }

        /// <summary>
        /// Rejects a null DOM, although the internal importer is handed only the work item. Returns
        /// the work item's source file.
        /// </summary>
        FileInfo ImportNewTransaction(Due_XmlFilesTransactionsImporterWorkItem workItem, XmlDocument transactionDom)
        {
            if (transactionDom == null)
            {
                throw new ArgumentNullException("transactionDom", "Cannot import a new transaction using a null transaction DOM");
            }

            _internalImporter.Execute(workItem);           

            // Runs only after Execute returns normally; if the import throws, the file stays in
            // the queue folder until the caller's catch block marks it as failed.
            MarkAsProcessed(workItem);
            return workItem.SourceFile;
        }

        /// <summary>
        /// Only files directly inside the import folder are returned; subfolders are not searched.
        /// </summary>
        FileInfo[] GetEnqueuedFiles()
        {
            DirectoryInfo sourcesDirInfo = new DirectoryInfo(TransactionsImportFolder);

            return sourcesDirInfo.GetFiles("*.njcxml");
        }

        public void Execute()
        {
            if (_log.IsInfoEnabled)
            {
                _log.Info("Importing orders...");
            }

            // Creating the folder first keeps GetFiles from failing on a missing directory, for
            // example on the very first run.
            Due_FileSystemUtils.SafeCreateFolderIfNeeded(TransactionsImportFolder);

            TransactionsToImport = null;
            List<Due_XmlFilesTransactionsImporterWorkItem> workItems = new List<Due_XmlFilesTransactionsImporterWorkItem>();
            // Sorting by name makes the order predictable, and Take(100) caps a run: with 250
            // queued files this run handles the first 100 by name. The rest wait for later runs,
            // because handled files are moved out of the queue folder.
            GetEnqueuedFiles().OrderBy(f => f.Name).Take(100).ToList().ForEach(f => workItems.Add(new Due_XmlFilesTransactionsImporterWorkItem(f)));

            TransactionsToImport = workItems.ToArray();

            // ToArray never returns null, so in practice only the empty case returns here, and
            // WorkPlanCreated has still been raised with the empty plan.
            if (TransactionsToImport == null || TransactionsToImport.Length == 0)
            {//niente da importare
                if (_log.IsInfoEnabled)
                {
                    _log.Info("No valid order items to import");
                }

                return;
            }

            if (_log.IsInfoEnabled)
            {
                _log.InfoFormat("Transactions work plan loaded. Found {0} items to import", TransactionsToImport.Length);
            }

            XmlDocument transactionDom;
            foreach (Due_XmlFilesTransactionsImporterWorkItem workItem in TransactionsToImport)
            {
                if (WorkItemStarted != null)
                {
                    WorkItemStarted(this, new Due_XmlFilesTransactionsImporterWorkItemEventArgs(workItem));

                }

                // A fresh handler is attached to each work item created in this run, and it echoes
                // every StateDescription change to the debug log.
                workItem.PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName == "StateDescription" && _log.IsDebugEnabled)
                    {
                        _log.Debug(workItem.StateDescription);
                    }
                };

                // The stop check comes after WorkItemStarted, so the item at which a stop is
                // noticed gets a started event but neither a completed nor a failed one.
                if (!Enabled)
                {//user stopped execution process

                    break;
                }

                // Reset on each pass so a value from the previous item can never be carried over
                // when loading fails.
                transactionDom = null;
                try
                {
                    base.AppendStateDescription(Due_LogLevels.Debug, workItem, "Downloading transaction for file '" + workItem.SourceFile + "'...");

                    // Reading SourceData is where the file content is loaded, and any exception it
                    // throws lands in the catch below.
                    transactionDom = workItem.SourceData;

                    base.AppendStateDescription(Due_LogLevels.Debug, workItem, "Transaction correctly downloaded for file '" + workItem.SourceFile + "'");
                }
                catch (Exception ex)
                {
                    string errMsg = "Cannot get transaction found for file " + workItem.SourceFile;
                    base.AppendStateDescription(Due_LogLevels.Error, workItem, errMsg);
                    _log.Error(errMsg, ex);
                    MarkAsFailed(workItem, null);
                    if (WorkItemFailed != null)
                    {
                        WorkItemFailed(this, new Due_XmlFilesTransactionsImporterWorkItemEventArgs(workItem));
                    }
                    // A load failure skips straight to the next item; the import block below is
                    // never reached for this file.
                    continue;
                }

                try
                {
                    // A null DOM without an exception is treated as a failure too, so the file
                    // still leaves the queue folder.
                    if (transactionDom == null)
                    {
                        string msg = "Transaction not found for file " + workItem.SourceFile;

                        base.AppendStateDescription(Due_LogLevels.Error, workItem, msg);
                        _log.Error(msg);

                        MarkAsFailed(workItem, null);
                        if (WorkItemFailed != null)
                        {
                            WorkItemFailed(this, new Due_XmlFilesTransactionsImporterWorkItemEventArgs(workItem));
                        }
                    }
                    else
                    {
                        base.AppendStateDescription(Due_LogLevels.Trace, workItem, "Importing transaction...");
                        // False here means the transaction already existed;
                        // ImportTransactionIfNeeded has already moved the file to the failed
                        // folder, so only the event remains to raise.
                        bool importSucceeded = ImportTransactionIfNeeded(workItem, transactionDom);

                        if (importSucceeded)
                        {
                            SetStateDescription(workItem, "OK");

                            if (WorkItemCompleted != null)
                            {
                                WorkItemCompleted(this, new Due_XmlFilesTransactionsImporterWorkItemEventArgs(workItem));
                            }
                        }
                        else
                        {
                            if (WorkItemFailed != null)
                            {
                                WorkItemFailed(this, new Due_XmlFilesTransactionsImporterWorkItemEventArgs(workItem));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures from the import and also from moving the file to the
                    // succeeded folder. If MarkAsFailed below throws as well, that exception
                    // leaves Execute and the remaining items are not processed.
                    string errMsg = "Cannot import transaction for file " + workItem.SourceFile + ": " + ex.Message;

                    base.AppendStateDescription(Due_LogLevels.Error, workItem, errMsg);
                    _log.Error(errMsg, ex);

                    MarkAsFailed(workItem, null);
                    if (WorkItemFailed != null)
                    {
                        WorkItemFailed(this, new Due_XmlFilesTransactionsImporterWorkItemEventArgs(workItem));
                    }
                }


            }//end foreach

            if (_log.IsInfoEnabled)
            {
                _log.Info("Orders imported");
            }
        }

        protected override void ExecuteMarkAsProcessed(Due_FileActionWorkItem updateRecord)
        {
            // The cast assumes every record passed in was created by Execute as a
            // Due_XmlFilesTransactionsImporterWorkItem.
            Due_XmlFilesTransactionsImporterWorkItem workItem = (Due_XmlFilesTransactionsImporterWorkItem)updateRecord;

            // Keeps the original file name, so SucceededFolder\A.njcxml receives queue file
            // A.njcxml.
            string destinationFilePath = Path.Combine(TransactionsSucceededFolder, workItem.SourceFile.Name);
            Due_FileSystemUtils.SafeCreateFolderIfNeeded(new FileInfo(destinationFilePath).Directory.FullName);

            // FileInfo.MoveTo fails when the target exists, so an older file of the same name is
            // deleted first; File.Delete does not throw when the file is absent.
            File.Delete(destinationFilePath);
            workItem.SourceFile.MoveTo(destinationFilePath);
        }

        protected override void ExecuteMarkAsFailed(Due_FileActionWorkItem updateRecord, Exception exc)
        {
            Due_XmlFilesTransactionsImporterWorkItem workItem = (Due_XmlFilesTransactionsImporterWorkItem)updateRecord;
            // workItem and updateRecord are the same object, so this rewrites its own
            // StateDescription through Due_StringUtils.ToString with string.Empty as the fallback.
            // The exception argument is not used here.
            workItem.StateDescription = Due_StringUtils.ToString(updateRecord.StateDescription, string.Empty);

            string destinationFilePath = Path.Combine(TransactionsFailedFolder, workItem.SourceFile.Name);
            Due_FileSystemUtils.SafeCreateFolderIfNeeded(new FileInfo(destinationFilePath).Directory.FullName);

            // As for succeeded files, a same-named file already in the failed folder is replaced
            // by the newer one.
            File.Delete(destinationFilePath);
            workItem.SourceFile.MoveTo(destinationFilePath);
        }
        #endregion

        #region Settings

        public int OrdersWarehouseId
        {
            // Defaults to 0 when no warehouse has been configured.
            get { return GetAbsoluteSetting<int>("OrdersWarehouseId", 0); }
            set
            {
                if (GetAbsoluteSetting<int>("OrdersWarehouseId", 0) == value)
                {
                    return;
                }
                SetAbsoluteSetting<int>("OrdersWarehouseId", value);
                OnPropertyChanged("OrdersWarehouseId");
            }
        }

        public string SourceName
        {
            get { return GetAbsoluteSetting<string>("SourceName", "DUE.CORE"); }
            set
            {
                // The setter compares against the one-argument overload, which passes no default,
                // while the getter falls back to "DUE.CORE".
                if (GetAbsoluteSetting<string>("SourceName") == value)
                {
                    return;
                }
                SetAbsoluteSetting<string>("SourceName", value);
                OnPropertyChanged("SourceName");
            }
        }

        public string TransactionsBackRefRelativeUriFormat
        {
            // {0} is a composite-format placeholder; formatting with 42 gives
            // Modules/ECommerce/Public/ECommerce_View.aspx?ECT=42.
            get { return GetAbsoluteSetting<string>("TransactionsBackRefRelativeUriFormat", @"Modules/ECommerce/Public/ECommerce_View.aspx?ECT={0}"); }
            set
            {
                if (GetAbsoluteSetting<string>("TransactionsBackRefRelativeUriFormat") == value)
                {
                    return;
                }
                SetAbsoluteSetting<string>("TransactionsBackRefRelativeUriFormat", value);
                OnPropertyChanged("TransactionsBackRefRelativeUriFormat");
            }
        }

        public bool PopulateHeaderSubject
        {
            get { return GetAbsoluteSetting<bool>("PopulateHeaderSubject", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("PopulateHeaderSubject", true) == value)
                {
                    return;
                }
                SetAbsoluteSetting<bool>("PopulateHeaderSubject", value);
                OnPropertyChanged("PopulateHeaderSubject");
            }
        }

        public string OrderNotesFormat
        {
            // The default Italian text takes one argument in {0}.
            get { return GetAbsoluteSetting<string>("OrderNotesFormat", "Ordine d'acquisto web da parte di {0}"); }
            set
            {
                if (GetAbsoluteSetting<string>("OrderNotesFormat") == value)
                {
                    return;
                }
                SetAbsoluteSetting<string>("OrderNotesFormat", value);
                OnPropertyChanged("OrderNotesFormat");
            }
        }

        public string BollettarioWebName
        {
            get { return GetAbsoluteSetting<string>("BollettarioWebName", string.Empty); }
            set
            {
                if (GetAbsoluteSetting<string>("BollettarioWebName") == value)
                {
                    return;
                }
                SetAbsoluteSetting<string>("BollettarioWebName", value);
                OnPropertyChanged("BollettarioWebName");
            }
        }

        public bool CreateBillingDestinationIfNeeded
        {
            get { return GetAbsoluteSetting<bool>("CreateBillingDestinationIfNeeded", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("CreateBillingDestinationIfNeeded", true) == value)
                {
                    return;
                }
                SetAbsoluteSetting<bool>("CreateBillingDestinationIfNeeded", value);
                OnPropertyChanged("CreateBillingDestinationIfNeeded");
            }
        }

        public string CustomersBackRefRelativeUriFormat
        {
            // The {0} placeholder takes one value and is filled the same way as in
            // TransactionsBackRefRelativeUriFormat.
            get { return GetAbsoluteSetting<string>("CustomersBackRefRelativeUriFormat", @"Modules/Contacts/Public/Contacts_View.aspx?CTCCode={0}"); }
            set
            {
                if (GetAbsoluteSetting<string>("CustomersBackRefRelativeUriFormat") == value)
                {
                    return;
                }
                SetAbsoluteSetting<string>("CustomersBackRefRelativeUriFormat", value);
                OnPropertyChanged("CustomersBackRefRelativeUriFormat");
            }
        }

        public bool UpdateWarehouseStock
        {
            get { return GetAbsoluteSetting<bool>("UpdateWarehouseStock", true); }
            set
            {
                if (GetAbsoluteSetting<bool>("UpdateWarehouseStock", true) == value)
                {
                    return;
                }
                SetAbsoluteSetting<bool>("UpdateWarehouseStock", value);
                OnPropertyChanged("UpdateWarehouseStock");
            }
        }

        public int PricesListId
        {
            // Defaults to price list 1 when the setting has never been stored.
            get { return GetAbsoluteSetting<int>("PricesListId", 1); }
            set
            {
                if (GetAbsoluteSetting<int>("PricesListId") == value)
                {
                    return;
                }
                SetAbsoluteSetting<int>("PricesListId", value);
                OnPropertyChanged("PricesListId");
            }
        }

        #endregion

        #endregion

        #region Due_ITransactionImporterCoreContext Membri di

        /// <summary>
        /// Implements the context callback used by the internal importer. It returns early when the
        /// logger cannot log at the requested level, and in that case nothing is appended to the
        /// work item either.
        /// </summary>
        public void AppendStateDescription(Due_LogLevels logLevel, Due_TransactionsImporterWorkItem updateRecord, string stringToAppend)
        {
            if (!_log.CanLog(logLevel))
            {
				return;
            }

			// Messages that pass the level check are written at Info, whatever level was
			// requested, so a Debug message shows up as Info when both levels are enabled.
			if (_log.IsInfoEnabled)
			{
				_log.Info(stringToAppend);
			}

            // Each message ends with a newline, so appending "A" and then "B" to an empty
            // description gives "A", newline, "B", newline.
            updateRecord.StateDescription = updateRecord.StateDescription + stringToAppend + Environment.NewLine;
        }

        #endregion
    }
}
