    /*
     * A modal window that lets the user choose how to resolve a record that failed during a
     * SyncTool import. ShowDialog(args) validates the failure, fills the error panel with a title,
     * message and extended message built from the failed command, publishes the strategies through
     * DataList, and then shows the window modally. Checking a radio button remembers it, and the
     * button's Tag carries the strategy; the execute button runs that strategy and closes the
     * window. Window_Closing refuses to close while strategies exist and none is checked. When the
     * button was not used, it runs the checked strategy itself after confirmation, and
     * _strategyWasExplicitlyExecuted stops the strategy from running twice.
     */
    using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Due.Data;
using Due.Sys;
using Due.SyncTool.ImportProblemSolving;
using Due.Utils;
using log4net;
using Microsoft.SqlServer.Management.Smo;


namespace Due.SyncTool.Wpf
{
	public partial class Due_SyncToolProblemSolvingWindow : Window, Due_IHasUxManager
	{
		private static readonly ILog _log = LogManager.GetLogger(typeof(Due_SyncToolProblemSolvingWindow));

		/// <summary>
		/// Holds the strategies offered to the user. Bindings can reach it because the window is
		/// its own DataContext.
		/// </summary>
		public static readonly DependencyProperty DataListProperty =
			DependencyProperty.Register("DataList",
			typeof(ObservableCollection<Due_SyncToolImportProblemSolvingStrategy>),
			typeof(Due_SyncToolProblemSolvingWindow));

		/// <summary>
		/// Set before a strategy runs, by either the button or Window_Closing, so the closing
		/// handler neither asks again nor executes the strategy a second time.
		/// </summary>
		private bool _strategyWasExplicitlyExecuted;
		/// <summary>
		/// The radio button checked last. It is cleared at each ShowDialog, and its Tag is read by
		/// GetSelectedStrategy.
		/// </summary>
		private RadioButton _checkedRB;

		public Due_SyncToolProblemSolvingWindow()
		{
			try
			{
				InitializeComponent();
				// The main panel stays hidden until ShowDialog has processed valid args.
				// Construction errors are only logged.
				MainSP.Visibility = Visibility.Collapsed;
				DataContext = this;
			}
			catch (Exception ex)
			{
				_log.Error("Cannot initialzie Due_SyncToolProblemSolvingWindow",ex);
			}
		}

		public Due_UXManager UXManager
		{
			get
			{
				// Each of these properties looks up its manager in the pool on every access
				// instead of caching it.
				return Due_ManagersPool.GetManager<Due_UXManager>();
			}
		}
		public Due_SyncToolManager SyncToolManager
		{
			get
			{
				return Due_ManagersPool.GetManager<Due_SyncToolManager>();
			}
		}
		public Due_DbReflectionManager DbReflectionManager
		{
			get
			{
				return Due_ManagersPool.GetManager<Due_DbReflectionManager>();
			}
		}
		public Due_SyncToolImportRecordFailedEventArgs Args { get; private set; }

		public bool? ShowDialog(Due_SyncToolImportRecordFailedEventArgs args)
		{
			try
			{
				// abilita default UI
				if (UXManager != null && UXManager.UserExperienceMode == Due_UXMode.Expert)
				{
					// Expert users get a maximized window; other modes keep the current state.
					WindowState = WindowState.Maximized;
				}
				Topmost = false;
				MainSP.Visibility = Visibility.Collapsed;

				// controlli parametri
				if (args == null)
					throw new ArgumentNullException("args", "Cannot solve problems for a null args");
				// Argument errors thrown here are caught below and shown to the user, and the call
				// returns null without displaying the window.
				if (args.Result == null)
					throw new ArgumentNullException("result", "Cannot solve problems for a null import result");

				// attributi
				Args = args;

				// prepara pannello errore
				ErrorDetails.ErrorDescriptor = Args.Result.Error;
				ErrorDetails.Visibility = ErrorDetails.ErrorDescriptor != null ? Visibility.Visible : Visibility.Collapsed;

				// permetti mostrare il pannello principale
				MainSP.Visibility = Visibility.Visible;

				// nome tabella pulito
				Due_XmlRecordCommand cmd = Args.Result.RecordCommand;
				string tableName = cmd.TableName;
				// Strips a leading 'tab' in any casing before turning the name into a phrase. For
				// 'tabCustomers', Substring(3, 9) gives 'Customers'.
				if (tableName.StartsWith("tab", StringComparison.InvariantCultureIgnoreCase))
					tableName = tableName.Substring(3, tableName.Length - 3);
				tableName = Due_StringUtils.FromCamelCasingToPhrase(tableName);

				// setta titolo
				switch (cmd.EffectiveType)
				{
					// The placeholders are not in order: {0} is the failed command ID, {1} the
					// table phrase and {2} the source queue. Command types not listed here leave
					// the title as it was.
					case Due_XmlRecordCommandType.Delete:
						ErrorDetails.ErrorDescriptor.Title = string.Format("Errore nel comando locale {0} della coda remota {2}: impossibile eliminare un record nella tabella '{1}'", args.Result.FailedCommand.ID,tableName ,args.Result.FailedCommand.SourceQueueID);
						break;
					case Due_XmlRecordCommandType.Insert:
						ErrorDetails.ErrorDescriptor.Title = string.Format("Errore nel comando locale {0} della coda remota {2}: impossibile inserire un record nella tabella '{1}'", args.Result.FailedCommand.ID, tableName, args.Result.FailedCommand.SourceQueueID);
						break;
					case Due_XmlRecordCommandType.Update:
						ErrorDetails.ErrorDescriptor.Title = string.Format("Errore nel comando locale {0} della coda remota {2}: impossibile aggiornare la tabella '{1}'", args.Result.FailedCommand.ID, tableName, args.Result.FailedCommand.SourceQueueID);
						break;
				}
				// eventuale messaggio suggerito (utente puo' sempre personalizzare)
				if (!Due_StringUtils.HasContent(ErrorDetails.ErrorDescriptor.Message))
				{
					// Suggested text only fills an empty message, so a message already set on the
					// descriptor is kept.
					switch (cmd.EffectiveType)
					{
						case Due_XmlRecordCommandType.Delete:
							ErrorDetails.ErrorDescriptor.Message = string.Format("Il comando locale {0} della coda remota {4} generato da '{1}' il {2} sta cercando di eliminare un record che probabilmente non esiste nella tabella '{3}'.", args.Result.FailedCommand.ID, args.Result.FailedCommand.SourceClientName, args.Result.FailedCommand.CreatedOn, tableName, args.Result.FailedCommand.SourceQueueID);
							break;
						case Due_XmlRecordCommandType.Insert:
							ErrorDetails.ErrorDescriptor.Message = string.Format("Il comando locale {0} della coda remota {4} generato da '{1}' il {2} sta cercando di creare un nuovo record nella tabella '{3}'.", args.Result.FailedCommand.ID, args.Result.FailedCommand.SourceClientName, args.Result.FailedCommand.CreatedOn, tableName, args.Result.FailedCommand.SourceQueueID);
							break;
						case Due_XmlRecordCommandType.Update:
							ErrorDetails.ErrorDescriptor.Message = string.Format("Il comando locale {0} della coda remota {4} generato da '{1}' il {2} sta cercando di aggiornare un record esistente nella tabella '{3}'.", args.Result.FailedCommand.ID, args.Result.FailedCommand.SourceClientName, args.Result.FailedCommand.CreatedOn, tableName, args.Result.FailedCommand.SourceQueueID);
							break;
					}
				}
				// eventuale messaggio esteso suggerito (utente puo' sempre personalizzare)
				if (!Due_StringUtils.HasContent(ErrorDetails.ErrorDescriptor.ExtendedMessage))
				{
					string pkColsDescription;
					string dataColsDescription;
					try
					{
						// estrae i parametri del comando
						List<SqlParameter> cmdParameters = cmd.Info["CommandParameters"] as List<SqlParameter>;
						List<Due_TableColumnsInfo> tabColumns = cmd.Info["PrimaryKeyColumns"] as List<Due_TableColumnsInfo>;
						List<string> pkColNames = tabColumns.Select(p => p.ColumnName).ToList();

						// ottiene i parametri formattati dal db manager
						pkColsDescription = GetPrimaryKeyColumnsDescription(cmdParameters,pkColNames);
						dataColsDescription = GetDataColumnsDescription(cmdParameters,pkColNames);
					}
					catch (Exception ioex)
					{
						_log.Error("ShowDialog", ioex);
						pkColsDescription = "Impossibile ottenere informazioni";
						dataColsDescription = ioex.Message;
					}

					// The extended text depends on the command type and always ends with the key
					// and data descriptions built above.
					switch (cmd.EffectiveType)
					{
						case Due_XmlRecordCommandType.Delete:
							ErrorDetails.ErrorDescriptor.ExtendedMessage = string.Format("Probabilmente il record è già stato eliminato in precedenza da te o qualcun'altro.\r\nQuesto comando può essere ignorato in modo permanente senza rischio di perdita di dati.\r\nChiave primaria del record:\r\n{0}\r\nCampi dati del record:\r\n{1}", pkColsDescription, dataColsDescription);
							break;
						case Due_XmlRecordCommandType.Insert:
							ErrorDetails.ErrorDescriptor.ExtendedMessage = string.Format("Probabilmente il codice identificativo specificato dal comando esiste già nel tuo database.\r\nPoiché i codici identificativi devono essere univoci tra i database di tutti i client di uno stesso gruppo, l'inserimento non è possibile.\r\nNon è disponibile una soluzione automatica al problema, pertanto si consiglia di bloccare la sincronizzazione e contattare il servizio di assistenza tecnica.\r\nChiave primaria del record:\r\n{0}\r\nCampi dati del record:\r\n{1}", pkColsDescription, dataColsDescription);
							break;
						case Due_XmlRecordCommandType.Update:
							ErrorDetails.ErrorDescriptor.ExtendedMessage = string.Format("Probabilmente il record in questione non esiste, o sono stati specificati dati non validi.\r\nCi sono forse dei precedenti errori di sincronizzazione da risolvere ?\r\nIn caso affermativo, bloccare la sincronizzazione e risolvere gli errori precedenti.\r\nChiave primaria del record:\r\n{0}\r\nCampi dati del record:\r\n{1}", pkColsDescription, dataColsDescription);
							break;
					}
				}
				
				// aggiorna gui
				ErrorDetails.UpdateGUI();

				// default UI
				ExecuteStrategyHandlerBTN.Visibility = Visibility.Collapsed;
				// The execute button appears only after a radio button is checked. Clearing
				// _checkedRB drops any selection left from an earlier showing.
				_checkedRB = null;

				// comboitems
				if (Args.Result.AvailableErrorsSolvingStrategyHandlers != null && Args.Result.AvailableErrorsSolvingStrategyHandlers.Length > 0)
				{
					// DataList is replaced only when at least one strategy exists; otherwise it
					// keeps whatever it held before.
					ObservableCollection<Due_SyncToolImportProblemSolvingStrategy> items = new ObservableCollection<Due_SyncToolImportProblemSolvingStrategy>(Args.Result.AvailableErrorsSolvingStrategyHandlers);
					SetValue(DataListProperty, items);
				}
				SolutionsIC.Visibility = Visibility.Visible;
			}
			catch (Exception exc)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "Errore visualizzazione (1)", "Impossibile visualizzare correttamente l'interfaccia di gestione errori", exc);
				return null;
			}

			try
			{
				// The window is shown modally only after preparation succeeded. Its result or null
				// comes back to the caller.
				return ShowDialog();
			}
			catch (Exception exc)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "Errore visualizzazione (2)", "Impossibile visualizzare correttamente l'interfaccia di gestione errori", exc);
				return null;
			}
		}

		/// <summary>
		/// Restituisce una descrizione leggibile dei parametri di un comando sql
		/// </summary>
		/// <param name="commandParameters">parametri comando</param>
		/// <param name="pkColsNames">elenco pkrimary keys</param>
		/// <returns>descrizione</returns>
		private static string GetPrimaryKeyColumnsDescription(List<SqlParameter> commandParameters, List<string> pkColsNames)
		{
			StringBuilder description = new StringBuilder();
			// Both helpers call DescribeCommandParameters and differ only in the column-name list
			// they pass; this one passes the primary key names.
			Due_DbUtils.DescribeCommandParameters(commandParameters, description, true, pkColsNames);
			return description.ToString();
		}

		/// <summary>
		/// Restituisce una descrizione leggibile dei parametri di un comando sql
		/// </summary>
		/// <param name="commandParameters">parametri comando</param>
		/// <param name="pkColsNames">elenco pkrimary keys</param>
		/// <returns>descrizione</returns>
		private static string GetDataColumnsDescription(List<SqlParameter> commandParameters, List<string> pkColsNames)
		{
			StringBuilder description = new StringBuilder();
			// Column names come from the parameter names with '@' removed, minus the key columns.
			// For example, @ID, @Name and @Price with key ID give Name and Price. Except also
			// drops duplicate names.
			Due_DbUtils.DescribeCommandParameters(commandParameters, description, true, commandParameters.Select(c => c.ParameterName.Replace("@", string.Empty)).Except(pkColsNames).ToList());
			return description.ToString();
		}

		private void StrategyHandlerRadioButtonChecked(object sender, RoutedEventArgs e)
		{
			try
			{
				// Any checked radio button reveals the execute button, and the sender is kept so
				// its Tag can be read later.
				ExecuteStrategyHandlerBTN.Visibility = Visibility.Visible;
				_checkedRB = sender as RadioButton;
			}
			catch (Exception ex)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "StrategyHandlerRadioButtonChecked", null, ex);
			}
		}
		private void ExecuteStrategyHandlerBTN_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				Due_SyncToolImportProblemSolvingStrategy selectedStrategy = GetSelectedStrategy();
				if (selectedStrategy == null)
					return;

				// The flag is set before Execute, so the Close below, which raises Window_Closing,
				// skips the confirmation and does not run the strategy again, even when Execute
				// throws.
				_strategyWasExplicitlyExecuted = true;
				try
				{
					selectedStrategy.Execute(Args);
					try
					{
						// Setting DialogResult throws if the window was not opened with
						// ShowDialog. That is only logged, so Close still runs.
						this.DialogResult = true;
					}
					catch (Exception wEx)
					{
						_log.Warn(wEx);
					}
					this.Close();
				}
				catch (Exception exc)
				{
					try
					{
						this.DialogResult = false;
					}
					catch (Exception wEx)
					{
						_log.Warn(wEx);
					}
					this.Close();
					// After closing with a false result, the error goes to the outer catch, which
					// tells the user that the import will stop and can be resumed.
					throw exc;
				}
			}
			catch (Exception exc)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "Strategia non applicata", 
					"Si è verificato un errore durante la risoluzione del conflitto nei dati.\r\n" +
					"Non è stato possibile applicare la strategia di risoluzione selezionata, pertanto la procedura di importazione dati si fermerà.\r\n" +
					"Sarà possibile comunque riprendere la procedura di importazione in qualsiasi momento premento il tasto 'Sincronizza'.", exc);
			}
		}
		private Due_SyncToolImportProblemSolvingStrategy GetSelectedStrategy()
		{
			if (_checkedRB == null)
				return null;
			// Also returns null when the Tag does not hold a strategy.
			return _checkedRB.Tag as Due_SyncToolImportProblemSolvingStrategy;
		}
		private void Window_Closing(object sender, CancelEventArgs e)
		{
			try
			{
				// esamina se ci sia raccomandata la risoluzione
				if (Args.Result != null)
				{
					// Without any strategy, the window closes freely after a warning is logged.
					if (
						Args.Result.AvailableErrorsSolvingStrategyHandlers == null
						||
						Args.Result.AvailableErrorsSolvingStrategyHandlers.Length==0
						)
					{
						_log.Warn("No resolution strategy available, closing window...");
						return;
					}
				}
				// estrae soluzione selezionata
				Due_SyncToolImportProblemSolvingStrategy selectedStrategy =
					GetSelectedStrategy();
				// When strategies are available, closing is cancelled until one is checked.
				if (selectedStrategy == null)
				{
					MessageBox.Show("Non puoi chiudere la finestra prima di avere selezionato una strategia di risoluzione del problema !", "Attenzione", MessageBoxButton.OK, MessageBoxImage.Warning);
					e.Cancel = true;
					return;
				}
				// Closing without pressing the button, after a choice, asks for confirmation; the
				// strategy is then executed here.
				if (
					!_strategyWasExplicitlyExecuted
					&&
					MessageBox.Show(string.Format("Sarà applicata la strategia '{0}'. Vuoi continuare ?", selectedStrategy), "Attenzione", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes
					)
				{
					e.Cancel = true;
					return;
				}
				// Reached with the flag clear only after the user answered Yes. The flag is set
				// before Execute so that a later close does not repeat it.
				if (!_strategyWasExplicitlyExecuted)
				{
					_strategyWasExplicitlyExecuted = true;
					selectedStrategy.Execute(Args);
					try
					{
						this.DialogResult = true;
					}
					catch (Exception dEx)
					{
						_log.Warn(dEx);
					}
				}
			}
			catch (Exception wEx)
			{
				// Any exception, including one from Execute, is only logged and e.Cancel stays
				// false, so the window still closes.
				_log.Error("Window_Closing",wEx);
			}
		}
}
}
