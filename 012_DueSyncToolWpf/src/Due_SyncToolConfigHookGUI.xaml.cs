    /*
     * A shared WPF settings page that shows the SyncTool hooks and hook errors for a database and
     * lets the user hook or unhook SyncTool. The constructor binds the schema editor to a
     * long-lived data model, and SaveSettings later persists that model. LoadHooksInfo opens its
     * own short-lived model on each refresh. The Execute command, the refresh button, the page
     * becoming visible and both hook buttons all end in LoadHooksInfo. Hiding the page releases
     * the grid data, and the hook and unhook handlers save settings before calling the manager and
     * reload the grids afterwards.
     */
    using System;
using System.Collections;
using System.ComponentModel.Composition;
using System.Data.Objects;
using System.Windows;
using System.Windows.Controls;
using Due.Data;
using Due.Sys;
using Due.Utils;
using log4net;
using Due.Windows.Forms;
using Due.Windows.Wpf;

namespace Due.SyncTool.Wpf
{
	[Export(typeof(Due_SyncToolConfigHookGUI))]
	[PartCreationPolicy(CreationPolicy.Shared)]
	[ExportMetadata("GuiType", "WPF")]
	[ExportMetadata("Group0", "Settings")]
	[ExportMetadata("Group1", "SyncTool")]
	[ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginSyncTool;component/Res/Images/wrench.png")]
	public sealed partial class Due_SyncToolConfigHookGUI : Due_SyncToolBaseGUI, Due_IHasDisplayName
	{
		#region Members
		private static readonly ILog _log = LogManager.GetLogger(typeof(Due_SyncToolConfigHookGUI));

		/// <summary>
		/// Parameterless delegate, used here only to wrap the lambda that Execute passes to
		/// Dispatcher.Invoke.
		/// </summary>
		private delegate void MyDelegate();
		#endregion

		/// <summary>
		/// The model created here stays on SchemasIC, and SaveSettings saves whatever model it
		/// finds in that DataContext.
		/// </summary>
		public Due_SyncToolConfigHookGUI()
		{
			InitializeComponent();

			// allow database navigation
			SchemasIC.DataContext = SyncToolManager.GetNewDataModel();

			// lock
			LockGB.DataContext = this.SyncToolManager;
		}

		#region Override
		[Due_CommandDelegate("Execute")]
		public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
		{
			// Dispatcher.Invoke runs the reload synchronously on the UI thread, so the command can
			// arrive from another thread. Load errors are shown in a message box, and the command
			// still returns true.
			Dispatcher.Invoke(new MyDelegate(() =>
			{
				try
				{
					LoadHooksInfo();
				}
				catch (Exception exc)
				{
					Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia di configurazione", exc);
				}
			}));
			return true;
		}
		/// <summary>
		/// Carica descrizione tabelle hook
		/// </summary>
		private void LoadHooksInfo()
		{
			// The model is disposed when this block ends, so both queries run inside it and the
			// grids keep only the returned arrays.
			using (Due_EntitiesDM wModel = SyncToolManager.GetNewDataModel())
			{
				#region hooks
				// clear
				Due_WPFUtils.SafeDisposeItemsSourceIfNeeded(HooksDG);

				// load info
				SyncToolHooksView[] wHooks = SyncToolManager.GetValidHooksViewList(wModel);

				// update grid data
				HooksDG.ItemsSource = wHooks;
				// A grid and its tab are shown only when the query returned at least one row. A
				// null or empty result collapses both.
				HooksDG.Visibility = wHooks != null && wHooks.Length > 0 ? Visibility.Visible : Visibility.Collapsed;
				HooksTI.Visibility = HooksDG.Visibility;
				#endregion

				#region errors
				// clear
				Due_WPFUtils.SafeDisposeItemsSourceIfNeeded(HooksErrorsDG);

				// load info
				SyncToolHooksErrorsView[] wHooksErrors = SyncToolManager.GetHooksErrorsList(wModel);

				// update grid data
				HooksErrorsDG.ItemsSource = wHooksErrors;
				HooksErrorsDG.Visibility = wHooksErrors != null && wHooksErrors.Length > 0 ? Visibility.Visible : Visibility.Collapsed;
				HooksErrorsTI.Visibility = HooksErrorsDG.Visibility;
				#endregion
			}

			// complete visibility
			HookTC.Visibility = (HooksDG.Visibility == Visibility.Visible || HooksErrorsDG.Visibility == Visibility.Visible) ? Visibility.Visible : Visibility.Collapsed;
			// The tab control appears when either grid has rows; otherwise the message takes its
			// place. With no hooks and no errors, HookTC collapses, MessageTB shows and SchemasIC
			// is enabled. A single error row hides the message and disables the schema editor.
			MessageTB.Visibility = HookTC.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
			SchemasIC.IsEnabled = MessageTB.Visibility == Visibility.Visible;
		}
		protected override void ApplyUXRules(Due_UXMode mode)
		{
			base.ApplyUXRules(mode);

			// Only Expert mode shows the technical columns listed below; every other mode
			// collapses them.
			Visibility vis = mode == Due_UXMode.Expert ? Visibility.Visible : Visibility.Collapsed;

			Due_DataGridUtils.SetColumnsVisibilityByBinding(HooksDG, new[] { "ID", "TableSchema" }, vis);
			Due_DataGridUtils.SetColumnsVisibilityByBinding(HooksErrorsDG, new[] { "ID", "TableSchema", "ContextName", "ContextDescription", "ErrorNumber", "ErrorSeverity", "ErrorState", "ErrorProcedure", "ErrorLine", "ErrorMessage" }, vis);
		}
		#endregion

		#region private methods
		private void SaveSettings()
		{
			// Uses the model bound in the constructor, not a fresh one, so the changes it tracks
			// are the ones written by SaveChanges.
			Due_EntitiesDM wModel = SchemasIC.DataContext as Due_EntitiesDM;
			if (wModel == null)
				throw new InvalidOperationException("Cannot save changes without a valid datamodel");

			// salva settings generali
			Due_SettingsHandler.SaveFromManagersAndReload();

			// salva eventuali modifiche e lascia in readonly
			wModel.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}
		#endregion

		#region su gui
		protected override void UpdateGuiAsVisible()
		{
			// Reloads only when a grid has no ItemsSource, so switching back to the page does not
			// requery every time.
			try
			{
				// permetti aggiornamento quando swichi (non sempre e comunque, altrimenti blocchi le risorse)
				if (HooksDG.ItemsSource == null || HooksErrorsDG.ItemsSource == null)
					LoadHooksInfo();
			}
			catch (Exception exc)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "UpdateGuiAsVisible", null, exc);
			}
		}
		protected override void UpdateGuiAsInvisible()
		{
			try
			{
				// Releases the data of both grids while the page is hidden.
				Due_WPFUtils.SafeDisposeItemsSourceIfNeeded(HooksDG);
				Due_WPFUtils.SafeDisposeItemsSourceIfNeeded(HooksErrorsDG);
			}
			catch (Exception exc)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "UpdateGuiAsInvisible", null, exc);
			}
		}
		#endregion

		#region handlers
		private void RefreshBTN_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				LoadHooksInfo();
			}
			catch (Exception exc)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "RefreshBTN_Click", null, exc);
			}
		}
		private void SaveBTN_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				SaveSettings();
			}
			catch (Exception exc)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "SaveBTN_Click", null, exc);
			}
		}
		private void HookToSyncToolBTN_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// The default answer is No. Settings are saved before hooking, and the grids are
				// reloaded afterwards to show the new state. A failure at any step, including in
				// SaveSettings, skips the remaining steps and is reported in a message box.
				if (MessageBox.Show("Sei sicuro di volere AGGANCIARE SyncTool a questo database ?\r\n" + "Se necessario, il database sarà aggiornato, e le modifiche eseguite non saranno reversibili.", "Aggancio SyncTool", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
				{
					// salva
					SaveSettings();

					// esegue
					SyncToolManager.HookSyncToolMonitoring();

					// aggiorna
					LoadHooksInfo();
				}
			}
			catch (Exception exc)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "HookToSyncToolBTN_Click", null, exc);
			}
		}
		private void UnhookToSyncToolBTN_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Same confirm, save, execute and reload sequence as hooking, but calls
				// UnHookSyncToolMonitoring.
				if (MessageBox.Show("Sei sicuro di volere SGANCIARE SyncTool da questo database ?\r\nLe modifiche eseguite al database mentre SyncTool è sganciato non possono essere tracciate né sincronizzate in futuro con gli altri clients della rete.", "Sgancio SyncTool", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
				{
					// salva
					SaveSettings();

					// esegue
					SyncToolManager.UnHookSyncToolMonitoring();

					// aggiorna
					LoadHooksInfo();
				}
			}
			catch (Exception exc)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "UnhookToSyncToolBTN_Click", null, exc);
			}
		}
		#endregion
	}
}
