/*
 * Runs a warehouse valorization search and returns two lists: rows discarded by the search and
 * rows accepted for valuation. FindByCriteria runs the SQL text a subclass returns from
 * GetStoreCommand, with parameters taken from a Due_ValorizzazioneMagazzinoFilters, and reads the
 * discarded rows from the first result set and the accepted rows from the second. While it runs it
 * keeps the open connection and command in fields, so StopSearch, possibly on another thread, can
 * cancel them. FindByCriteria checks the stop flag between steps and leaves through a finally
 * block that clears this shared state and sets IsWorking back to false. IsWorking and
 * CurrentStateBusyMessage raise property-change notifications, and progress text reaches the
 * caller's handler only while the logger's debug or info level is on. Three more methods read or
 * reset WarehouseValorizationStates rows, each through a new data model.
 */
namespace Due.ValorizzazioneMagazzino {
	using System;
	using System.Linq;
	using System.Data;
	using System.Data.SqlClient;
	using log4net;
	using Microsoft.Data.Extensions;

	using Due.Events;
	using Due.Data;
	using Due.Utils;
	using Due.Sys;
	using System.Collections.ObjectModel;
	using System.Data.Common;

	/// <summary>
	/// Manager of the valorizzazione magazzino process
	/// </summary>
	public abstract class Due_ValorizzazioneMagazzinoManager : Due_EntitiesBaseProvider<Due_EntitiesDM>, Due_IValorizzazioneMagazzinoManager, Due_IIsWorking {
        #region fields

        /// <summary>
        /// One logger shared by every instance and subclass; its IsDebugEnabled and IsInfoEnabled
        /// levels also decide whether progress messages are sent to CurrentMessageHandler during
        /// FindByCriteria.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_ValorizzazioneMagazzinoManager));

        /// <summary>
        /// Backing field for IsWorking; in this class it is assigned only inside the property
        /// setter, so tracing and notifications run on every real change.
        /// </summary>
        private bool _isWorking;

        /// <summary>
        /// Backing field for CurrentStateBusyMessage; the setter compares the new value against it
        /// before raising a change notification.
        /// </summary>
        private string _currentStateBusyMessage;

        /// <summary>
        /// Set by StopSearch, possibly from another thread, and cleared whenever FindByCriteria
        /// returns, so a stop requested while no search runs ends only the next search, at its
        /// first check.
        /// </summary>
        private bool _mustStop;

        /// <summary>
        /// Command of the search in progress, or null; FindByCriteria stores it right after
        /// creating it so that StopSearch can cancel it, and both methods set it back to null.
        /// </summary>
        private DbCommand _currentCommand;

        /// <summary>
        /// Connection of the search in progress, or null; it is published the same way so that
        /// StopSearch can close it while FindByCriteria is waiting on the database.
        /// </summary>
        private SqlConnection _currentConnection;

        #endregion

        #region protected methods

        /// <summary>
        /// Gets the store command to use for the valorization of the items.
        /// </summary>
        /// <returns>Name of the store</returns>
        protected abstract string GetStoreCommand();
        #endregion

        #region public methods

        /// <summary>
        /// Initializes a new instance of the<see cref="Due_ValorizzazioneMagazzinoManager"/>class.
        /// </summary>
        public Due_ValorizzazioneMagazzinoManager()
            : base() {
        }

        /// <summary>
        /// Gets or sets the message handler that will be used to report messages comming from this manager.
        /// </summary>
        /// <value>The current message handler.</value>
        public EventHandler<Due_EventArgs> CurrentMessageHandler {
            get;
            // Only FindByCriteria assigns this; it holds the caller's handler for the length of
            // one search and is set back to null when the search ends or is skipped.
            private set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this object is working to calculate quantities.
        /// </summary>
        /// <value>
        /// <see langword="true" /> if this instance is working; otherwise, <see langword="false" />.
        /// </value>
        public bool IsWorking {
            get { return _isWorking; }
            set {
                // Assigning the current value again does nothing, so the message, the tracing and
                // the notification happen once for each transition.
                if (_isWorking == value) {
                    return;
                }

                _isWorking = value;

                // On true, the start of a working thread is traced under this.Key with this
                // instance; on false, the trace for the same key is stopped, so each true
                // assignment is expected to be followed by a false one.
                if (_isWorking) {
                    this.CurrentStateBusyMessage = "Inizio analisi dei dati";
                    Due_ApplicationStaticEnvironment.TraceStartWorkingThread(this.Key, this, true);
                } else {
                    this.CurrentStateBusyMessage = "Valorizzazione completata";
                    Due_ApplicationStaticEnvironment.TraceStopWorkingThread(this.Key);
                }
                // Raised after CurrentStateBusyMessage has already changed, so listeners see the
                // new message before the IsWorking change.
                this.OnPropertyChanged("IsWorking");
            }
        }

        /// <summary>
        /// Gets or sets the current busy state message to report on the ui.
        /// </summary>
        /// <value>The current state busy message.</value>
        public string CurrentStateBusyMessage {
            get {
                return _currentStateBusyMessage;
            }
            set {
                // Plain string equality; assigning a message equal to the current one raises no
                // notification.
                if (_currentStateBusyMessage == value) {
                    return;
                }

                _currentStateBusyMessage = value;
                this.OnPropertyChanged("CurrentStateBusyMessage");
            }
        }

        /// <summary>
        /// Stops the running search
        /// </summary>
        public void StopSearch() {
            // The flag is set before anything is cancelled, so a FindByCriteria that resumes after
            // the cancel sees it at its next check and returns.
            _mustStop = true;

            // Cancel asks the provider to abort the running command, and closing the connection
            // ends any wait on it; any exception here is logged and not rethrown, so StopSearch
            // does not throw to its caller.
            try {
                if (_currentCommand != null) {
                    _currentCommand.Cancel();
                    _currentCommand.Dispose();
                }
                // Setting the fields to null means a second StopSearch call does not cancel or
                // close the same objects again.
                _currentCommand = null;

                if (_currentConnection != null) {
                    _currentConnection.Close();
                    _currentConnection.Dispose();
                }
                _currentConnection = null;

            } catch (Exception ex) {
                _log.Error("StopSearch", ex);
            }
        }

        /// <summary>
        /// Finds vaorization data by the criteria.
        /// </summary>
        /// <param name="filter">The search filter object.</param>
        /// <param name="acceptedItems">The output parameter that will receive the list of data accepted for a value calculation.</param>
        /// <param name="discardedItems">The output parameter that will receive the list of discarded data.</param>
        /// <param name="messageHandler">The function that will be used to report incoming messages from this manager.</param>
        public void FindByCriteria(Due_ValorizzazioneMagazzinoFilters filter,
                out ObservableCollection<Due_WarehouseValorizationAcceptedItem> acceptedItems,
                out ObservableCollection<Due_WarehouseValorizationDiscardedItem> discardedItems,
                EventHandler<Due_EventArgs> messageHandler) {

            // Both outputs start as null, so an early return or a caught exception leaves any
            // result set that was not read as null.
            discardedItems = null;
            acceptedItems = null;
            this.CurrentStateBusyMessage = "Preparazione...";

            // The IsWorking setter replaces the "Preparazione..." message set just above with its
            // own start message. This happens before the arguments are checked.
            this.IsWorking = true;

            if (filter == null) {
                throw new ArgumentNullException("filter", "Cannot find data using a null filter");
            }

            if (messageHandler == null) {
                throw new ArgumentNullException("messageHandler", "Cannot use a null message handler");
            }

            // Stored in a field so the nested steps below can report progress through it.
            this.CurrentMessageHandler = messageHandler;

            // A stop requested while no search was running is used up here: the flag and the
            // handler are cleared and the method returns with both outputs null, without opening a
            // connection. This path is outside the try block.
            if (_mustStop) {
                _mustStop = false;
                this.CurrentMessageHandler = null;
                this.IsWorking = false;
                return;
            }

            // Every return inside the nested using blocks still passes through the finally block
            // below, which clears the shared fields and the flag and sets IsWorking to false.
            try {
                using (SqlConnection conn = this.ConnectionManager.GetNewSqlConnection()) {
                    // Published before any work starts so StopSearch can close it; the check that
                    // follows catches a stop that arrived in the meantime.
                    _currentConnection = conn;

                    if (_mustStop) {
                        return;
                    }

                    using (DbCommand command = conn.CreateCommand()) {
                        _currentCommand = command;

                        if (_mustStop) {
                            return;
                        }

                        command.CommandText = this.GetStoreCommand();
                        command.CommandType = CommandType.Text;
                        // set parameters
                        command.AddParameter("@p_date", filter.Date, DbType.DateTime);
                        // Text filters for which HasContent is false are sent as DBNull instead of
                        // their string value; Annuality and Periodicity below follow the same
                        // rule.
                        command.AddParameter("@p_barcode", filter.Barcode.HasContent() ? filter.Barcode : (object)DBNull.Value, DbType.String);
                        // Any negative id is sent as DBNull, while zero is passed through as a
                        // real value. For example, FamilyId = -1 sends @p_familyId = NULL, and
                        // FamilyId = 0 sends 0. Every id parameter below uses the same rule.
                        command.AddParameter("@p_familyId", filter.FamilyId >= 0 ? (object)filter.FamilyId : DBNull.Value, DbType.Int32);
                        command.AddParameter("@p_subFamilyId", filter.SubFamilyId >= 0 ? (object)filter.SubFamilyId : DBNull.Value, DbType.Int32);
                        command.AddParameter("@p_categoryId", filter.CategoryId >= 0 ? (object)filter.CategoryId : DBNull.Value, DbType.Int32);
                        command.AddParameter("@p_subcategoryId", filter.SubcategoryId >= 0 ? (object)filter.SubcategoryId : DBNull.Value, DbType.Int32);
                        command.AddParameter("@p_annuality", filter.Annuality.HasContent() ? filter.Annuality : (object)DBNull.Value, DbType.String);
                        command.AddParameter("@p_periodicity", filter.Periodicity.HasContent() ? filter.Periodicity : (object)DBNull.Value, DbType.String);
                        command.AddParameter("@p_warehouseId", filter.WarehouseId >= 0 ? (object)filter.WarehouseId : DBNull.Value, DbType.Int32);
                        // ProductCreatorId is a long, so this parameter is typed DbType.Int64,
                        // unlike the Int32 ids around it.
                        command.AddParameter("@p_productCreatorId", filter.ProductCreatorId >= 0 ? (object)filter.ProductCreatorId : DBNull.Value, DbType.Int64);
                        command.AddParameter("@p_productProviderId", filter.ProductProviderId >= 0 ? (object)filter.ProductProviderId : DBNull.Value, DbType.Int32);
                        // CommandTimeout is in seconds: 100000 s is about 27.8 hours, far beyond
                        // the 30-second default of a SQL Server command.
                        command.CommandTimeout = 100000;

                        // The full command description is built only when debug logging is on.
                        if (_log.IsDebugEnabled) {
                            _log.Debug("FindByCriteria: command = " + command.DescribeCommand(true));
                        }

                        // Both materializers are created before the reader opens; each one is
                        // applied below to a different result set of the same reader.
                        Materializer<Due_WarehouseValorizationDiscardedItem> discardedItemMaterializer = new Materializer<Due_WarehouseValorizationDiscardedItem>();
                        Materializer<Due_WarehouseValorizationAcceptedItem> acceptedItemMaterializer = new Materializer<Due_WarehouseValorizationAcceptedItem>();

                        if (_log.IsDebugEnabled) {
                            this.CurrentMessageHandler(this, new Due_EventArgs("Creating connection scope..."));
                        }

                        if (_mustStop) {
                            return;
                        }

                        this.CurrentStateBusyMessage = "Creazione connessione";

                        // The command runs inside this scope; disposing the scope is the last step
                        // before the command and the connection are disposed.
                        using (IDisposable scope = command.Connection.CreateConnectionScope()) {
                            if (_mustStop) {
                                return;
                            }

                            if (_log.IsDebugEnabled) {
                                this.CurrentMessageHandler(this, new Due_EventArgs("Created connection scope. Executing command " + command.DescribeCommand(false) + " with connection " + command.Connection.DescribeConnection()));
                            }

                            if (_log.IsInfoEnabled) {
                                this.CurrentMessageHandler(this, new Due_EventArgs("Searching discarded data..."));
                            }

                            this.CurrentStateBusyMessage = "Esecuzione in corso...";
                            // ExecuteReader waits until the first result set is available; if
                            // StopSearch cancels the command during that wait, the resulting
                            // exception is handled by the catch below.
                            using (DbDataReader dataReader = command.ExecuteReader()) {
                                if (_mustStop) {
                                    return;
                                }

                                this.CurrentStateBusyMessage = "Caricamento dati scartati";

                                if (_log.IsInfoEnabled) {
                                    this.CurrentMessageHandler(this, new Due_EventArgs("Discarded data found"));
                                }

                                var discardedItemsQuery = discardedItemMaterializer.Materialize(dataReader);
                                // The collection constructor enumerates the query here, so the
                                // whole first result set is read before NextResult moves the
                                // reader on.
                                discardedItems = new ObservableCollection<Due_WarehouseValorizationDiscardedItem>(discardedItemsQuery);

                                if (_log.IsInfoEnabled) {
                                    this.CurrentMessageHandler(this, new Due_EventArgs("Retrieving valid data..."));
                                }

                                // If the SQL returns only one result set, acceptedItems stays null
                                // while discardedItems is filled.
                                if (dataReader.NextResult()) {
                                    if (_mustStop) {
                                        return;
                                    }

                                    this.CurrentStateBusyMessage = "Caricamento dati validi";

                                    // Same pattern for the second result set: it is enumerated
                                    // into the collection while the reader is still open.
                                    var acceptedItemsQuery = acceptedItemMaterializer.Materialize(dataReader);
                                    acceptedItems = new ObservableCollection<Due_WarehouseValorizationAcceptedItem>(acceptedItemsQuery);

                                    if (_log.IsInfoEnabled) {
                                        this.CurrentMessageHandler(this, new Due_EventArgs("Valid data found"));
                                    }
                                }
                            } // end using

                            if (_log.IsInfoEnabled) {
                                this.CurrentMessageHandler(this, new Due_EventArgs("Data read complete"));
                            }
                        } // end using
                    } // end using
                } // end using

                // Reached only when no return happened inside the using blocks; an early return
                // skips it and goes straight to the finally block.
                if (_log.IsDebugEnabled) {
                    this.CurrentMessageHandler(this, new Due_EventArgs("Connection scope closed"));
                }

            } catch (Exception ex) {
                // Errors are shown in a message box and passed to the logger, not rethrown; the
                // caller gets whatever outputs were assigned before the failure, possibly null.
                Due_WPFUtils.GuiErrorMessageBox(_log,
                        "Error in FindByCriteria",
                        "Unexpected error searching for data", ex, false);
            } finally {
                // Clearing these once the using blocks have ended means a late StopSearch finds
                // nothing to cancel or close.
                _currentCommand = null;
                _currentConnection = null;
                // Clearing the flag here stops a stop request made during this search from
                // carrying over to the next one.
                _mustStop = false;
                this.CurrentMessageHandler = null;

                this.IsWorking = false;
            }
         
        }

		/// <summary>
		/// Returns the WarehouseValorizationStates row whose HandlerName equals the runtime type
		/// name of the concrete subclass, or null if there is none. For example, an instance of a
		/// subclass named XManager looks up HandlerName "XManager".
		/// </summary>
		public WarehouseValorizationState GetValorizationState() {

            WarehouseValorizationState state = null;

			using(var dataModel = this.GetNewDataModel()) {
				string handlerName = this.GetType().Name;

                // FirstOrDefault runs the query while the data model is still alive; if several
                // rows share the name, only the first one the provider returns is used.
                state = (from s in dataModel.WarehouseValorizationStates
                         where s.HandlerName == handlerName
                         select s).FirstOrDefault();

			}

            return state;
		}

		/// <summary>
		/// Resets every WarehouseValorizationStates row, whatever its HandlerName, to an idle
		/// state: not working, no dates, an empty description and all barcode counts at zero, saved
		/// in a single SaveChanges.
		/// </summary>
		public void ResetValorizationState() {

			using(var dataModel = this.GetNewDataModel()) {

				// Iterating the set loads every row into this data model, so all the edits are
				// tracked and saved together.
				foreach(var valorizationState in dataModel.WarehouseValorizationStates) {
					valorizationState.IsWorking = false;
					valorizationState.StartDate = null;
					valorizationState.EndDate = null;
					valorizationState.StateDescription = string.Empty;
					valorizationState.TotalBarcodes = 0;
					valorizationState.AcceptedBarcodes = 0;
					valorizationState.DiscardedBarcodes = 0;
				}

				dataModel.SaveChanges();
			}

			return;
		}

		/// <summary>
		/// Returns true when any state row, for any handler, has IsWorking set; the search is not
		/// limited to this subclass's HandlerName.
		/// </summary>
		public bool IsValorizationRunningOnServer() {

			using(var dataModel = this.GetNewDataModel()) {
				var state = (from s in dataModel.WarehouseValorizationStates
						 where s.IsWorking == true
						 select s).FirstOrDefault();

				// Leaving the using block through this return disposes the data model.
				return state != null;
			}
		}
		#endregion
	}
}
