/*
 * A settings screen that copies print notification options between a notification manager and its
 * checkboxes and text boxes, and lets the user choose which print queues are selected in the
 * monitor context. Execute fills the controls through LoadSettings. Save writes the controls back
 * into the notification manager and then asks the queue and notification managers to persist.
 * Refresh reloads both managers and the context before refilling the controls. Each step that
 * touches controls or selections runs inside Dispatcher.Invoke, and each button handler turns a
 * failure into an error message box.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Design;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Printing;

using System.Windows.Forms;

using Due.Sys;
using Due.Utils;
using Due.Windows.Wpf;

using log4net;

namespace Due.Print
{
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(Due_PrintMonitorConfigGUI)),
    ExportMetadata("Group0", "Settings"),
    ExportMetadata("Group1", "Print"),
    ExportMetadata("GuiType", "WPF"),
    ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PrintMonitorComponents;component/Res/Images/report.png")]
    public sealed partial class Due_PrintMonitorConfigGUI : Due_PrintMonitorBaseGUI, Due_IHasDisplayName
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_PrintMonitorConfigGUI));

        public Due_PrintMonitorConfigGUI()
        {
            this.InitializeComponent();
            // The criteria group boxes bind to the context manager object itself, while the
            // printer list is bound later, in LoadSettings, to the manager's current Context.
            this.StartupCriteriaGB.DataContext = this.PrintMonitorContextManager;
            this.ReloadCriteriaGB.DataContext = this.PrintMonitorContextManager;
        }

        /// <summary>
        /// Command entry point: fills the controls from the managers on the control's dispatcher. A
        /// load failure is shown in a message box instead of propagating, and the method returns
        /// true either way.
        /// </summary>
        [Due_CommandDelegate("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            this.Dispatcher.Invoke(new MyDelegate(
                () =>
                {
                    try
                    {
                        LoadSettings();
                    }
                    catch (Exception e)
                    {
                        Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia di configurazione", e);
                    }
                }));

            return true;
        }

        /// <summary>
        /// Parameterless delegate type for wrapping lambdas, because Dispatcher.Invoke takes a
        /// Delegate and a lambda has no delegate type of its own.
        /// </summary>
        private delegate void MyDelegate();

        /// <summary>
        /// Empties the selection of the current context; with no context or no selection list it
        /// returns without doing anything.
        /// </summary>
        private void DeselectAll()
        {
            this.Dispatcher.Invoke(new MyDelegate(
                () =>
                {
                    if (this.PrintMonitorContextManager.Context == null)
                    {
                        return;
                    }

                    if (this.PrintMonitorContextManager.Context.SelectedPrintQueues != null)
                    {
                        this.PrintMonitorContextManager.Context.SelectedPrintQueues.Clear();
                    }
                }));
        }

        /// <summary>
        /// One-way copy from the managers into the controls. Numbers are shown as text through
        /// ToString, and SaveSettings parses that text back.
        /// </summary>
        private void LoadSettings()
        {
            this.Dispatcher.Invoke(new MyDelegate(
                () =>
                {
                    this.PrintErrorCB.IsChecked = this.PrintNotificationManager.NotifyOnPrintError;
                    this.PrintTimeoutCB.IsChecked = this.PrintNotificationManager.EnableErrorNotificationGraceTime;
                    this.PrintWaitTimeTB.Text = this.PrintNotificationManager.ErrorNotificationGraceTimeMilliSeconds.ToString();

                    this.NotifyUserWithMessageBoxCB.IsChecked = this.PrintNotificationManager.NotifyUserWithMessageBox;
                    this.NotifyUserWithNotifyIconCB.IsChecked = this.PrintNotificationManager.NotifyUserWithNotifyIcon;

                    this.InsertMessageIntoDatabaseCB.IsChecked = this.PrintNotificationManager.NotifyUserByDatabaseQueue;

                    this.BroadcastMessageCB.IsChecked = this.PrintNotificationManager.BroadcastUdpMessage;
                    this.BroadcastMessagePortTB.Text = this.PrintNotificationManager.BroadcastUdpMessagePort.ToString();
                    this.BroadcastMessageAddressTB.Text = this.PrintNotificationManager.BroadcastUdpMessageAddressesCsv;
                    this.BroadcastMessageTextTB.Text = this.PrintNotificationManager.BroadcastUdpMessageText;

                    // Context is read on each call, so after RefreshBTN_Click reloads the context
                    // manager the lists bind to whatever Context then holds.
                    this.PrintersCBL.DataContext = this.PrintMonitorContextManager.Context;
                    this.JobStatusesCBL.DataContext = this.PrintJobStatusContextManager.Context;
                }));
        }

        /// <summary>
        /// Clears the selection before adding every queue, so each queue ends up selected once; for
        /// example, with queues A, B and C and only B selected, the result is A, B and C with no
        /// duplicate B.
        /// </summary>
        private void SelectAll()
        {
            this.Dispatcher.Invoke(new MyDelegate(
                () =>
                {
                    this.PrintMonitorContextManager.Context.SelectedPrintQueues.Clear();

                    foreach (Due_PrintQueueMonitor printQueueMonitor in this.PrintMonitorContextManager.Context.PrintQueues)
                    {
                        this.PrintMonitorContextManager.Context.SelectedPrintQueues.Add(printQueueMonitor);
                    }
                }));
        }

        /// <summary>
        /// All manager properties are assigned before either SaveSettings call, so what is
        /// persisted includes the edits. Each conversion helper is passed a fixed default beside
        /// the control value: true for every checkbox, 30000 for the grace time and 6342 for the
        /// port.
        /// </summary>
        private void SaveSettings()
        {
            this.Dispatcher.Invoke(new MyDelegate(
                () =>
                {
                    this.PrintNotificationManager.NotifyOnPrintError = Due_MathUtils.ToBoolNotNullable(this.PrintErrorCB.IsChecked, true);
                    this.PrintNotificationManager.EnableErrorNotificationGraceTime = Due_MathUtils.ToBoolNotNullable(this.PrintTimeoutCB.IsChecked, true);
                    this.PrintNotificationManager.ErrorNotificationGraceTimeMilliSeconds = Due_MathUtils.ToInt32NotNullable(this.PrintWaitTimeTB.Text, 30000);

                    this.PrintNotificationManager.NotifyUserWithMessageBox = Due_MathUtils.ToBoolNotNullable(this.NotifyUserWithMessageBoxCB.IsChecked, true);
                    this.PrintNotificationManager.NotifyUserWithNotifyIcon = Due_MathUtils.ToBoolNotNullable(this.NotifyUserWithNotifyIconCB.IsChecked, true);

                    this.PrintNotificationManager.NotifyUserByDatabaseQueue = Due_MathUtils.ToBoolNotNullable(this.InsertMessageIntoDatabaseCB.IsChecked, true);

                    this.PrintNotificationManager.BroadcastUdpMessage = Due_MathUtils.ToBoolNotNullable(this.BroadcastMessageCB.IsChecked, true);
                    this.PrintNotificationManager.BroadcastUdpMessagePort = Due_MathUtils.ToInt32NotNullable(this.BroadcastMessagePortTB.Text, 6342);
                    // Addresses are stored as typed, as a semicolon-separated string, with no
                    // validation here.
                    this.PrintNotificationManager.BroadcastUdpMessageAddressesCsv = this.BroadcastMessageAddressTB.Text;
                    this.PrintNotificationManager.BroadcastUdpMessageText = this.BroadcastMessageTextTB.Text;

                    // Queue manager settings are persisted first, then notification settings;
                    // neither call runs if an earlier assignment throws.
                    this.PrintQueueManager.SaveSettings();
                    this.PrintNotificationManager.SaveSettings();
                }));
        }

        private void DeselectAllBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DeselectAll();
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Deselect all", "Unable to deselect all", ex);
            }
        }

        private void SelectAllBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SelectAll();
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Select all", "Unable to select all", ex);
            }
        }

        /// <summary>
        /// An exception thrown inside the dispatcher delegate is rethrown by Dispatcher.Invoke and
        /// ends up in this catch.
        /// </summary>
        private void SaveBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SaveSettings();
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Save", "Unable to save", ex);
            }
        }

        /// <summary>
        /// The managers and the context are reloaded first and LoadSettings runs last, so the
        /// controls show the reloaded values rather than those held before the refresh.
        /// </summary>
        private void RefreshBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintNotificationManager.LoadSettings(false, true);
                PrintQueueManager.LoadSettings(false, true, true);
                PrintMonitorContextManager.Reload(true);

                LoadSettings();
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Refresh", "Unable to refresh", ex);
            }
        }

        private void GetPrintersInfoBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                LoadPrintersInfo();
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Get Printers Info", "Unable to refresh", ex);
            }
        }

        /// <summary>
        /// Replaces the text box content with the whole string returned for the installed printers.
        /// It is not wrapped in Dispatcher.Invoke; it is reached only from a click handler.
        /// </summary>
        private void LoadPrintersInfo()
        {
            PrintersInfoTB.Text = Due_PrintUtils.GetInstalledPrintersInfo();
        }

        /// <summary>
        /// The explicit interface member forwards to the base class's localized DisplayName.
        /// </summary>
        string Due_IHasDisplayName.DisplayName
        {
            get { return this.DisplayName; }
        }
    }
}
