/*
 * Runs a warehouse valorization search on a worker thread and shows its accepted and discarded
 * items in two grids. ExecuteOpenGui stores the caller, command definition and parameters, and
 * OnInitialized connects the search criteria provider's events to ExecuteSearch and StopSearch.
 * ExecuteSearch builds a data provider from the plugin's "DataProvider" export metadata and calls
 * FindByCriteria on that thread. Every UI change is sent back through the Dispatcher. While a
 * search runs, a 60-second DispatcherTimer polls the provider's state to move the progress
 * display. The static CurrentWorkingOperation slot holds the running control, so a new search is
 * refused until the slot is cleared.
 */
namespace Due.ValorizzazioneMagazzino
{
	using Due.Data;
	using Due.Data.Filter;
	using Due.Events;
	using Due.Globalization;
	using Due.MEF;
	using Due.Sys;
	using Due.Utils;
	using Due.Windows.Wpf;
	using Due.Windows.Wpf.DataGuis;
	using log4net;
	using System;
	using System.Collections;
	using System.Collections.ObjectModel;
	using System.ComponentModel.Composition;
	using System.Diagnostics;
	using System.Linq;
	using System.Threading;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Threading;

	//------------------------------------------------------------------------------
	public sealed partial class Due_ValorizzazioneMagazzinoGUI :
		Due_UserWpfControl,
		Due_IHasDisplayName
	{
		#region Events And Delegates
		/// <summary>
		/// Raised by OnStartedSearch from the worker thread, not the UI thread, so handlers that
		/// touch WPF elements must marshal themselves.
		/// </summary>
		public event EventHandler StartedSearch;
		/// <summary>
		/// Raised by OnCompletedSearch, which the error paths and the worker's finally block each
		/// call, so handlers can receive it more than once for a single search.
		/// </summary>
		public event EventHandler CompletedSearch;

		/// <summary>
		/// Gives the anonymous methods a concrete delegate type, which Dispatcher.Invoke and
		/// BeginInvoke require.
		/// </summary>
		private delegate void MyDelegate();
		#endregion Events And Delegates

		#region Data
		private static readonly ILog _log = LogManager.GetLogger(typeof(Due_ValorizzazioneMagazzinoGUI));

		/// <summary>
		/// _caller, _commandDefinition and _parameters are set by ExecuteOpenGui and handed to
		/// GenerateNewDataProvider on every search, so ExecuteOpenGui must run before a search
		/// starts.
		/// </summary>
		private object _caller;
		private Due_GuiCommandDefinition _commandDefinition;
		private Hashtable _parameters;
		/// <summary>
		/// The three counters are written by the timer tick from the provider's state, read by
		/// UpdateProgressionGui, and reset to zero when a search starts and when it ends.
		/// </summary>
		private int _expectedRecords;
		private int _currentlyAcceptedRecords;
		private int _currentlyDiscardedRecords;
		/// <summary>
		/// Replaced on every search by GenerateNewDataProvider; StopSearch and the timer tick use
		/// whichever instance is current.
		/// </summary>
		private Due_IValorizzazioneMagazzinoManager _currentDataProvider;
		/// <summary>
		/// Created on the UI thread, so its Tick runs on the UI thread; it is only enabled while a
		/// search is in progress.
		/// </summary>
		private DispatcherTimer _checkResultsTimer = new DispatcherTimer();
		#endregion //Data

		#region Construction And Destruction
		//------------------------------------------------------------------------------
		public Due_ValorizzazioneMagazzinoGUI() : base()
		{
			// Creates the named elements (grids, ProgressionGui, SearchCriteriaProvider) that the
			// other methods use.
			this.InitializeComponent();

			// Stays off until ExecuteSearch enables it. Polling once a minute means the progress
			// bar moves in coarse steps.
			this._checkResultsTimer.IsEnabled = false;
			this._checkResultsTimer.Interval = TimeSpan.FromSeconds(60);
			this._checkResultsTimer.Tick += new EventHandler(CheckResultsTimer_Tick);
		}

		//------------------------------------------------------------------------------
		private void CheckResultsTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				// Skips a tick that was already queued just before the timer was disabled at the
				// end of a search.
				if (!this._checkResultsTimer.IsEnabled)
				{
					return;
				}

				if (this._currentDataProvider == null)
				{
					return;
				}

				// Called synchronously on the UI thread, so the UI waits for this call on every
				// tick.
				WarehouseValorizationState state = this._currentDataProvider.GetValorizationState();
				if (state == null)
				{
					return;
				}

				this._currentlyAcceptedRecords = (int)(state.AcceptedBarcodes);
				this._currentlyDiscardedRecords = (int)state.DiscardedBarcodes;
				this._expectedRecords = (int)(state.TotalBarcodes);

				// Already on the UI thread here, so the Dispatcher.Invoke inside runs inline.
				UpdateProgressionGui();
			}
			catch (Exception ex)
			{
				// Errors are only logged, so one failed poll does not stop the following ticks.
				_log.Error("CheckResultsTimer_Tick", ex);
			}
		}

		#endregion //Construction And Destruction

		#region Trigger Functions
		//------------------------------------------------------------------------------
		public object ExecuteOpenGui(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
		{
			this._caller = caller;
			this._commandDefinition = commandDefinition;
			this._parameters = parameters;

			// Prepares the criteria panel and puts the progress display in its stopped state. The
			// method returns true whatever happens.
			this.SearchCriteriaProvider.Initialize();
			this.ProgressionGui.Stop();

			return true;
		}
		#endregion Trigger Functions

		#region Private Functions
		//------------------------------------------------------------------------------
		private void ConfigureDefaultCrystalReports(Due_GridWpfControl grid, string pathConfigKey, string searchPatternConfigKey)
		{
			// Reads both settings through GetAbsoluteSetting; reports are added only when the path
			// setting HasContent.
			string path = this.GetAbsoluteSetting(pathConfigKey);
			if (path.HasContent())
			{
				grid.AddCrystalReportsFromPath(path, this.GetAbsoluteSetting(searchPatternConfigKey));
			}
		}

		//------------------------------------------------------------------------------
		private void LogProcess(object sender, Due_EventArgs args)
		{
			// Used both as the progress callback handed to FindByCriteria, which may call it off
			// the UI thread, and directly from UI delegates.
			if (_log.IsDebugEnabled)
			{
				_log.Debug(args);
			}

			try
			{
				string infoTxt = args.InfoTxt;
				try
				{
					System.Windows.Threading.Dispatcher dispatcher = this.Dispatcher;
					MyDelegate d = delegate()
					{
						try
						{
							if (this.LogTB != null)
							{
								this.LogTB.AppendLogMessage(args.InfoTxt, 200);
							}
						}
						catch (Exception ex)
						{
							_log.Error("LogProcess 1", ex);
						}

						return;
					};

					// BeginInvoke at Background priority queues the append without making the
					// caller wait, so the provider is never blocked on UI rendering.
					dispatcher.BeginInvoke(d, DispatcherPriority.Background);
				}
				catch (Exception ex)
				{
					_log.Error("LogProcess 1", ex);
				}
			}
			catch (Exception ex)
			{
				_log.Error("LogProcess 2", ex);
			}
		}

		//------------------------------------------------------------------------------
		private void UpdateProgressionGui()
		{
			try
			{
				// Returns early while no total is known or nothing has been processed. Example:
				// expected 1000 with 300 accepted and 50 discarded calls UpdateGui(350, 1000,
				// ...).
				if (this._expectedRecords <= 0)
				{
					return;
				}

				int totalProcessed = this._currentlyAcceptedRecords + this._currentlyDiscardedRecords;
				if (totalProcessed <= 0)
				{
					return;
				}

				// totalProcessed is captured as a local, but _expectedRecords is read again when
				// the delegate runs.
				MyDelegate d = delegate()
				{
					this.ProgressionGui.UpdateGui(
						totalProcessed,
						this._expectedRecords,
						"Elaborazione in corso...");
				};

				this.Dispatcher.Invoke(d);
			}
			catch (Exception ex)
			{
				_log.Error(ex);
			}
		}

		//------------------------------------------------------------------------------
		private void ShowProgressionGui()
		{
			try
			{
				MyDelegate myDelegate = delegate()
				{
					this.ProgressionGui.Visibility = Visibility.Visible;
					this.ProgressionGui.Start();
				};

				// Makes the display visible and starts it on the UI thread before the counters are
				// cleared. When called from ExecuteSearch's UI delegate, this Invoke runs inline.
				this.Dispatcher.Invoke(myDelegate);

				this._expectedRecords = 0;
				this._currentlyAcceptedRecords = 0;
				this._currentlyDiscardedRecords = 0;
			}
			catch (Exception ex)
			{
				_log.Error(ex);
			}
		}
		#endregion Private Functions

		#region Event Handlers
		//------------------------------------------------------------------------------
		protected override void OnInitialized(EventArgs e)
		{
			base.OnInitialized(e);
			// In the designer no data or event wiring is done.
			if (Due_DesignUtils.IsDesignMode(this))
			{
				return;
			}

			try
			{
				this.acceptedItemsGrid.DisplayName = this.DisplayName;
				this.acceptedItemsGrid.ShowHeader(GetLocalizedString("AcceptedGridContainer_Header"));
				// Passing null leaves each grid empty until a search supplies data.
				this.acceptedItemsGrid.ShowData(null);

				this.discardedItemsGrid.DisplayName = this.DisplayName;
				this.discardedItemsGrid.ShowHeader(GetLocalizedString("DiscardedGridContainer_Header"));
				this.discardedItemsGrid.ShowData(null);

				this.ProgressionGui.Stop();
				this.ProgressionGui.UpdateGui(0, 0, GetLocalizedString("WaitingSearchCriteria"));
				// Searches start only through these events, so ExecuteSearch and StopSearch depend
				// on this wiring.
				this.SearchCriteriaProvider.SearchExecuting += new Due_SearchExecuteDelegate(ExecuteSearch);
				this.SearchCriteriaProvider.StopSearch += new EventHandler(StopSearch);
			}
			catch (Exception ex)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di inizializzazione", "Impossibile configurare la GUI di base della valorizzazione magazzino. Probabilmente non è stata impostata una connessione valida al database, o alcuni componenti necessari non sono stati trovati", ex);
			}
		}

		//------------------------------------------------------------------------------
		private void StopSearch(object sender, EventArgs e)
		{
			try
			{
				// Only asks the provider to stop; the worker thread continues until FindByCriteria
				// returns and then ends normally.
				if (this._currentDataProvider != null)
				{
					this._currentDataProvider.StopSearch();
				}
			}
			catch (Exception ex)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di stop", "Impossibile fermare la valorizzazione", ex);
			}
		}

		//------------------------------------------------------------------------------
		public void GenerateNewDataProvider(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
		{
			// Cleared first, so a missing or unusable metadata entry leaves no provider and
			// ExecuteSearch shows its "not found" message.
			this._currentDataProvider = null;
			// Takes the first export metadata entry named "DataProvider" on the command's plugin;
			// its value is expected to be a Type.
			ExportMetadataAttribute att = commandDefinition.Plugin.GetExportMetadataAttributes()
				.Where(p => p.Name == "DataProvider").FirstOrDefault();

			if (att == null)
			{
				return;
			}

			Type providerType = att.Value as Type;
			// CreateInstance needs a public parameterless constructor. A type that does not
			// implement Due_IValorizzazioneMagazzinoManager yields null through the "as" cast.
			this._currentDataProvider = (providerType == null) ? null : Activator.CreateInstance(providerType) as Due_IValorizzazioneMagazzinoManager;
		}

		//------------------------------------------------------------------------------
		private void ExecuteSearch(object sender, Due_SearchExecuteArgs e)
		{
			// Check the current operation
			if (Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation != null)
			{
				System.Windows.MessageBox.Show(
					string.Format(GetLocalizedString("AlreadyWorkingOperationMessage"), Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation),
					GetLocalizedString("AlreadyWorkingOperationTitle"));
				if (Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation != this)
				{
					// Completion is reported only when another control owns the slot; if this same
					// control is busy, its own worker reports completion when it ends.
					OnCompletedSearch(e);
				}

				// The slot stays with the running search, so further attempts remain blocked
				// until it ends.
				return;
			}

			// FindByCriteria runs here so the UI stays responsive. A new Thread is a foreground
			// thread by default, so the process stays alive until the search ends.
			Thread workingThread = new Thread(delegate()
			{
				try
				{
					OnStartedSearch(e);
					this.Dispatcher.Invoke((MyDelegate)delegate()
					{
						try
						{
							this.ShowProgressionGui();
							this._checkResultsTimer.IsEnabled = true;
							// The slot is claimed inside this UI delegate, after the check at the
							// top of ExecuteSearch has passed.
							Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = this;
							this.acceptedItemsGrid.ShowData(null);
							// Fresh column generators are assigned on every search, typed to the
							// accepted and discarded item classes.
							this.acceptedItemsGrid.ColumnsGenerator = new Due_AcceptedItemsColumnsGenerator();
							this.acceptedItemsGrid.HideErrorMessage();
							this.discardedItemsGrid.ShowData(null);
							this.discardedItemsGrid.ColumnsGenerator = new Due_DiscardedItemsColumnsGenerator();
							this.discardedItemsGrid.HideErrorMessage();
						}
						catch (Exception ex)
						{
							_log.Error("Cannot initialize gui", ex);
							OnCompletedSearch(e);
							Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
						}
					});

					this.GenerateNewDataProvider(this._caller, this._commandDefinition, this._parameters);
					if (this._currentDataProvider == null)
					{
						this.Dispatcher.Invoke((MyDelegate)delegate()
						{
							try
							{
								this.acceptedItemsGrid.ShowData(null);
								this.discardedItemsGrid.ShowData(null);
								this.acceptedItemsGrid.ShowErrorMessage(this.DisplayName + ": Data provider non trovato per ExecuteGetAll");
							}
							catch (Exception ex2)
							{
								_log.Error("Cannot reset gui before execution", ex2);
								OnCompletedSearch(e);
								Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
							}
						});

						OnCompletedSearch(e);
						Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
						return;
					}

					// Asks whether another valorization is active on the server. Yes resets the
					// server state and continues; No ends the search without querying.
					if (this._currentDataProvider.IsValorizationRunningOnServer())
					{
						// The prompt is shown from the worker thread and has no owner window.
						if (MessageBox.Show(
							"Il server è già occupato in una valorizzazione. Ignorare il processo in corso ? Continuando, i risultati ottenuti da questa nuova valorizzazione potrebbero non essere coerenti con quanto atteso.",
							"Attenzione", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
						{
							this._currentDataProvider.ResetValorizationState();
						}
						else
						{
							OnCompletedSearch(e);
							Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
							return;
						}
					}

					this.Dispatcher.Invoke((MyDelegate)delegate()
					{
						try
						{
							// Each grid gets the reports found under its own path and
							// search-pattern settings.
							this.ConfigureDefaultCrystalReports(this.acceptedItemsGrid, "AcceptedCrystalReportsPath", "AcceptedCrystalReportsSearchPattern");
							this.ConfigureDefaultCrystalReports(this.discardedItemsGrid, "DiscardedCrystalReportsPath", "DiscardedCrystalReportsSearchPattern");
						}
						catch (Exception ex)
						{
							_log.Error("Cannot configure Crystal reports", ex);
							OnCompletedSearch(e);
							Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
						}
					});

					try
					{
						// Create the dispatcher for the update grid operation
						MyDelegate discardedItemsReporting = null;
						MyDelegate acceptedItemsReporting = null;
						{
							ObservableCollection<Due_WarehouseValorizationAcceptedItem> acceptedItems = null;
							ObservableCollection<Due_WarehouseValorizationDiscardedItem> discardedItems = null;

							Due_ValorizzazioneMagazzinoFilters filters = new Due_ValorizzazioneMagazzinoFilters(e.SearchFilters);
							// Start time for the elapsed seconds shown in the final report.
							DateTime start = DateTime.Now;

							try
							{
								this.Dispatcher.Invoke((MyDelegate)delegate()
								{
									try
									{
										LogProcess(this, new Due_EventArgs("Starting data search..."));
									}
									catch (Exception ex)
									{
										_log.Error("Cannot log process (1)", ex);
										OnCompletedSearch(e);
										Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
									}
								});

								// Blocks until the provider fills both collections; LogProcess
								// receives its progress messages.
								this._currentDataProvider.FindByCriteria(filters, out acceptedItems, out discardedItems, LogProcess);

								this.Dispatcher.Invoke((MyDelegate)delegate()
								{
									try
									{
										LogProcess(this, new Due_EventArgs("Data search completed"));
									}
									catch (Exception ex)
									{
										_log.Error("Cannot log process (2)", ex);
										OnCompletedSearch(e);
										Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
									}
								});
							}
							catch (Exception exc)
							{
								// Execution continues after this catch with whatever the out
								// parameters held when the call failed, which is null if nothing
								// was assigned.
								Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
								this.Dispatcher.Invoke((MyDelegate)delegate()
								{
									try
									{
										Due_ErrorDescriptor ed = new Due_ErrorDescriptor();
										ed.Title = this.DisplayName;
										ed.Message = "Durante la valorizzazione sono stati rilevati alcuni problemi, e non è stato possibile completare la procedura.";
										ed.ExtendedMessage = "Probabilmente il database presenta dei dati duplicati o non idonei alla valorizzazione. Per maggiori informazioni, consultare i dettagli tecnici, o chiamare il servizio di assistenza";
										ed.Error = exc;
										Due_WPFUtils.GuiErrorMessageBox(_log, ed);
									}
									catch (Exception ex)
									{
										_log.Error("Cannot handle errors", ex);
										OnCompletedSearch(e);
										Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
									}

									return;
								});
							}

							DateTime end = DateTime.Now;
							TimeSpan elapsedTime = end - start;

							// A null collection counts as zero items, and that grid keeps the
							// empty state set at the start.
							int discardedItemsCount = (discardedItems == null) ? 0 : discardedItems.Count;
							if (discardedItemsCount > 0)
							{
								MyDelegate dMethod = delegate()
								{
									try
									{
										this.discardedItemsGrid.ShowData(discardedItems, this);
									}
									catch (Exception ex)
									{
										_log.Error("Cannot show discarded data", ex);
										OnCompletedSearch(e);
										Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
									}

									return;
								};

								discardedItemsReporting = dMethod;

								this.Dispatcher.Invoke(dMethod);
							}

							int acceptedItemsCount = (acceptedItems == null) ? 0 : acceptedItems.Count;
							if (acceptedItemsCount > 0)
							{
								acceptedItemsReporting = delegate()
								{
									try
									{
										this.acceptedItemsGrid.ShowData(acceptedItems, this);
										// Example: two items with Qty 3 and 2 and Val 10.5 and 4.5
										// give "Quantità totale: 5" and a total value of 15
										// formatted by ToMoney_Currency_00.
										double total = acceptedItems.Sum<Due_WarehouseValorizationAcceptedItem>(d => d.Val);
										double qty = acceptedItems.Sum<Due_WarehouseValorizationAcceptedItem>(d => d.Qty);
										string report = String.Format("Quantità totale: {0}; Valore totale: {1}", qty, total.ToMoney_Currency_00());
										LogProcess(this, new Due_EventArgs(report));
										this.acceptedItemsGrid.ShowReport(report);
									}
									catch (Exception ex)
									{
										_log.Error("Cannot show accepted data", ex);
										OnCompletedSearch(e);
										Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
									}

									return;
								};

								this.Dispatcher.Invoke(acceptedItemsReporting);
							}

							// The no-data message appears only when both collections are null or
							// empty.
							if (discardedItems == null || discardedItems.Count == 0)
							{
								if (acceptedItems == null || acceptedItems.Count == 0)
								{
									this.Dispatcher.Invoke((MyDelegate)delegate()
									{
										try
										{
											Due_WPFUtils.GuiErrorMessageBox(_log, GetLocalizedString("NoDataFoundTitle"), GetLocalizedString("NoDataFoundMessage"));
										}
										catch (Exception ex)
										{
											_log.Error("Cannot show error message box", ex);
											OnCompletedSearch(e);
											Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
										}

										return;
									});
								}
							}

							this.Dispatcher.Invoke((MyDelegate)delegate()
							{
								if (this.ProgressionGui != null)
								{
									try
									{
										this.ProgressionGui.Stop();
										// UpdateGui(0, 0, ...) clears the bar, and the localized
										// report receives the elapsed seconds as an int (0 as
										// fallback) and both item counts.
										this.ProgressionGui.UpdateGui(0, 0, String.Format(GetLocalizedString("SearchResultReport"), elapsedTime.TotalSeconds.ToInt32NotNullable(0), acceptedItemsCount, discardedItemsCount));
									}
									catch (Exception ex)
									{
										_log.Error("Cannot stop processing gui", ex);
										OnCompletedSearch(e);
										Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
									}
								}

								return;
							});
						}
					}
					catch (Exception exc)
					{
						// Catches failures from the reporting steps that are not already wrapped
						// in their own delegates, then clears both grids.
						this.Dispatcher.Invoke((MyDelegate)delegate()
						{
							try
							{
								Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
								Due_WPFUtils.GuiErrorMessageBox(_log, this.DisplayName, "Impossibile visualizzare la valorizzazione di magazzino per ExecuteGetAllByDate", exc);
								this.acceptedItemsGrid.ShowData(null);
								this.discardedItemsGrid.ShowData(null);
							}
							catch (Exception ex)
							{
								_log.Error("Cannot reset gui after error", ex);
								OnCompletedSearch(e);
								Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
							}

							return;
						});
					}

					// Counters are reset before the timer is turned off. The timer belongs to the
					// UI dispatcher, so it is disabled through Invoke.
					this._expectedRecords = 0;
					this._currentlyAcceptedRecords = 0;
					this._currentlyDiscardedRecords = 0;
					this.Dispatcher.Invoke((MyDelegate)delegate()
					{
						this._checkResultsTimer.IsEnabled = false;
					});
				}
				finally
				{
					// Runs on every exit, including the early returns, so the criteria provider is
					// always told the search ended and the slot is always released.
					OnCompletedSearch(e);
					Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
				}

				// Reached only when the try block finishes without returning or throwing.
				Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation = null;
			});

			workingThread.Start();
		}

		//------------------------------------------------------------------------------
		private void OnCompletedSearch(Due_SearchExecuteArgs e)
		{
			try
			{
				// Tells the criteria provider first, then raises CompletedSearch. Exceptions are
				// only logged, so a failing handler cannot break the worker's cleanup.
				this.SearchCriteriaProvider.NotifySearchCompleted();

				if (this.CompletedSearch != null)
				{
					this.CompletedSearch(this, e);
				}
			}
			catch (Exception ex)
			{
				_log.Error("OnCompletedSearch", ex);
			}
		}

		//------------------------------------------------------------------------------
		private void OnStartedSearch(Due_SearchExecuteArgs e)
		{
			try
			{
				// Runs on the worker thread, before any UI setup for the search.
				this.SearchCriteriaProvider.NotifySearchStarted();

				if (this.StartedSearch != null)
				{
					this.StartedSearch(this, e);
				}
			}
			catch (Exception ex)
			{
				_log.Error("OnStartedSearch", ex);
			}
		}
		#endregion Event Handlers

		#region Public Functions
		//------------------------------------------------------------------------------
		public void AddAcceptedCrystalReportsFromPath(string path, string searchPattern)
		{
			// Adds to the reports that ExecuteSearch loads from configuration on each search.
			this.acceptedItemsGrid.AddCrystalReportsFromPath(path, searchPattern);
		}

		//------------------------------------------------------------------------------
		public void AddDiscardedCrystalReportsFromPath(string path, string searchPattern)
		{
			this.discardedItemsGrid.AddCrystalReportsFromPath(path, searchPattern);
		}

		//------------------------------------------------------------------------------
		public override string ToString()
		{
			return this.DisplayName;
		}

		//------------------------------------------------------------------------------
		#endregion Public Functions

		#region Properties
		public Due_IBaseManager ValorizzazioneMagazzinoManager
		{
			get;
			set;
		}
		#endregion //Properties
	}
}
