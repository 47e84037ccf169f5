/*
 * A monitor screen that shows the state of monitored print queues in a grid, keeps three running
 * text logs of print job events, and offers test-page buttons for the selected printer. The
 * constructor subscribes to job status events from the queue manager and to starting and skipping
 * events from the notification manager. Each handler formats its event through LogJobEvent into
 * its own text box, and status changes also refresh the grid. Execute and the refresh button bind
 * the grid to the context manager's current Context. Selecting a printer rebuilds the test buttons
 * from files in the plugin's local data folder, and each button sends its file to that printer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Design;
using System.Data;
using System.IO;
using System.Printing;
using System.Printing.IndexedProperties;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System.Timers;

using Due.Sys;
using Due.Utils;

using log4net;

namespace Due.Print
{
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(Due_PrintMonitorGUI)),
    ExportMetadata("Group0", "Print"),
    ExportMetadata("Group1", "Monitor"),
    ExportMetadata("GuiType", "WPF"),
    ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PrintMonitorComponents;component/Res/Images/report.png")]
    public sealed partial class Due_PrintMonitorGUI : Due_PrintMonitorBaseGUI, Due_IHasDisplayName
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_PrintMonitorGUI));

        public Due_PrintMonitorGUI()
        {
            this.InitializeComponent();
            // Subscribing in the constructor lets events reach the logs from the moment the
            // control is built, even before Execute binds the grid.
            this.PrintQueueManager.OnJobStatusChange += PrintNotificationManager_PrintJobStatusChanged;
            this.PrintNotificationManager.StartingNotification += PrintNotificationManager_StartingNotification;
            this.PrintNotificationManager.SkippingNotification += PrintNotificationManager_SkippingNotification;
        }

        /// <summary>
        /// Refreshes the grid's item view so rows re-read their values. Errors are only logged, so
        /// a failing tick never opens a message box.
        /// </summary>
        public void PrintersRefreshTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke(new MyDelegate(
                    () =>
                    {
                        if (this.PrintersStatesDG.Items != null)
                        {
                            this.PrintersStatesDG.Items.Refresh();
                        }
                    }));
            }
            catch (Exception exc)
            {
                _log.Error("PrintersRefreshTimer_Tick", exc);
            }
        }
        
        /// <summary>
        /// Binds the grid to the current monitor context on the dispatcher and returns true.
        /// </summary>
        [Due_CommandDelegate("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            this.Dispatcher.Invoke(new MyDelegate(
                () =>
                {
                    this.PrintersStatesDG.DataContext = this.PrintMonitorContextManager.Context;
                }));
            return true;
        }

        /// <summary>
        /// A status change is written to LogTB first and then the grid is refreshed; an error in
        /// either step is logged and swallowed.
        /// </summary>
        private void PrintNotificationManager_PrintJobStatusChanged(object sender, Due_MonitoredPrintJobChangeEventArgs e)
        {
            try
            {
                LogJobEvent(e, this.LogTB);

                this.Dispatcher.Invoke(new MyDelegate(
                    () =>
                    {
                        if (this.PrintersStatesDG.Items != null)
                        {
                            this.PrintersStatesDG.Items.Refresh();
                        }
                    }));
            }
            catch (Exception exc)
            {
                _log.Error("PrintNotificationManager_PrintJobStatusChanged", exc);
            }
        }

        /// <summary>
        /// Notifications that are about to be raised go to HandledErrorsTB.
        /// </summary>
        private void PrintNotificationManager_StartingNotification(object Sender, Due_MonitoredPrintJobChangeEventArgs e)
        {
            try
            {
                LogJobEvent(e, this.HandledErrorsTB);
            }
            catch (Exception exc)
            {
                _log.Error("PrintNotificationManager_StartingNotification", exc);
            }
        }

        /// <summary>
        /// Notifications that are skipped go to SkippedErrorsTB.
        /// </summary>
        private void PrintNotificationManager_SkippingNotification(object Sender, Due_MonitoredPrintJobChangeEventArgs e)
        {
            try
            {
                LogJobEvent(e, this.SkippedErrorsTB);
            }
            catch (Exception exc)
            {
                _log.Error("PrintNotificationManager_SkippingNotification", exc);
            }
        }

        /// <summary>
        /// Builds one log line and appends it on the dispatcher. For example, queue "Office", job 7
        /// "Report" and status Printing with no JobInfo give "Office: ID=7; Name=Report;
        /// Status=Printing"; when JobInfo is present the line gains "; Info=" with the collected
        /// properties and a closing semicolon. GetJobInfo runs in both cases, but its result is
        /// used only in the first.
        /// </summary>
        private void LogJobEvent(Due_MonitoredPrintJobChangeEventArgs e, TextBox tb)
        {
            this.Dispatcher.Invoke(new MyDelegate(
                () =>
                {
                    string jobInfo = GetJobInfo(e);

                    Due_WPFUtils.AppendLogMessage(
                        tb,
                        e.JobInfo != null ?
                            string.Format("{0}: ID={1}; Name={2}; Status={3}; Info={4};", e.PrintQueueMonitor.SpoolerFullName, e.JobID, e.JobName, e.JobStatus, jobInfo) :
                            string.Format("{0}: ID={1}; Name={2}; Status={3}", e.PrintQueueMonitor.SpoolerFullName, e.JobID, e.JobName, e.JobStatus),
                        500);
                }));
        }

        /// <summary>
        /// Collects name and value for each PrintProperty in the job's property collection,
        /// skipping entries of any other type; a repeated name keeps the last value seen. It
        /// returns an empty string when JobInfo or its collection is null.
        /// </summary>
        private static string GetJobInfo(Due_MonitoredPrintJobChangeEventArgs e)
        {
            string jobInfo = string.Empty;

            if (e.JobInfo != null && e.JobInfo.PropertiesCollection != null)
            {
                Hashtable infoHT = new Hashtable();

                foreach (DictionaryEntry dictionaryEntry in e.JobInfo.PropertiesCollection)
                {
                    PrintProperty printProperty = dictionaryEntry.Value as PrintProperty;
                    if (printProperty != null)
                    {
                        infoHT[printProperty.Name] = printProperty.Value;
                    }
                }

                jobInfo = Due_HashtableUtils.ToString(infoHT);
            }
            return jobInfo;
        }

        /// <summary>
        /// Setting DataContext to null and then back forces the bindings to re-evaluate even when
        /// Context is the same object, since assigning an unchanged value raises no change.
        /// </summary>
        private void RefreshBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke(new MyDelegate(
                    () =>
                    {
                        this.PrintersStatesDG.DataContext = null;
                        this.PrintersStatesDG.DataContext = this.PrintMonitorContextManager.Context;
                    }));
            }
            catch (Exception exc)
            {
                _log.Error("RefreshBTN_Click", exc);
            }
        }

        private delegate void MyDelegate();

        /// <summary>
        /// Clears only the three log boxes; the grid is left as it is.
        /// </summary>
        private void ClearLogBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke(new MyDelegate(
                    () =>
                    {
                        this.LogTB.Text = string.Empty;
                        this.HandledErrorsTB.Text = string.Empty;
                        this.SkippedErrorsTB.Text = string.Empty;
                    }));
            }
            catch (Exception exc)
            {
                _log.Error("ClearLogBTN_Click", exc);
            }
        }

        /// <summary>
        /// The panel is cleared first, so the previous printer's buttons disappear even when a
        /// check below returns early.
        /// </summary>
        private void PrintersStatesDG_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.AvailableTestsSP.Children.Clear();

            if (e == null || e.AddedItems == null || e.AddedItems.Count == 0)
            {
                return;
            }

            // Only the first newly selected item is used; anything other than a queue monitor
            // stops the rebuild.
            Due_PrintQueueMonitor printQueueMonitor = e.AddedItems[0] as Due_PrintQueueMonitor;
            if (printQueueMonitor == null)
            {
                return;
            }

            DirectoryInfo di = GetPluginDataFolder(typeof(Due_PrintMonitorWpfPlugin));
            if (di == null)
            {
                return;
            }

            // Only files with this extension and a name starting with the model prefix count as
            // test pages; for example model "X" and file "X_-_Page.VelroVelPrinterTest" gives a
            // button named from "X_-_Page".
            string extension = ".VelroVelPrinterTest";

            // When no model name is found, the spooler full name becomes the file prefix instead.
            string modelName = Due_PrintUtils.GetPrinterModel(printQueueMonitor.SpoolerFullName);
            if (Due_StringUtils.HasContent(modelName) == false)
            {
                modelName = printQueueMonitor.SpoolerFullName;
            }

            string fileStartToken = modelName + "_-_";

            // The extension test uses ==, so its letter case must match exactly.
            foreach (FileInfo fi in System.Linq.Enumerable.Where(di.GetFiles(), f => f.Extension == extension && f.Name.StartsWith(fileStartToken)))
            {
                Button btn = new Button();
   
                string buttonName = fi.Name;
                // Replace removes every occurrence of the extension text, and the rest is turned
                // from camel casing into a phrase for the label.
                buttonName = buttonName.Replace(extension, string.Empty);
                buttonName = Due_StringUtils.FromCamelCasingToPhrase(buttonName);

                btn.Content = buttonName;
                btn.HorizontalAlignment = HorizontalAlignment.Stretch;
                btn.Margin = new Thickness(3);
                // Tag carries the file so the click handler reads it back from the sender.
                // printQueueMonitor is captured from this selection, so the button prints to the
                // printer that was selected when it was built.
                btn.Tag = fi;

                btn.Click += (buttonSender, buttonEvent) =>
                    {
                        try
                        {
                            if (buttonSender is Button)
                            {
                                Button tappedBtn = buttonSender as Button;
                                FileInfo selectedFile = tappedBtn.Tag as FileInfo;

                                if (printQueueMonitor != null && selectedFile != null)
                                {
                                    this.PrintQueueManager.PrintDocument(selectedFile, printQueueMonitor);
                                }
                            }
                        }
                        catch (Exception intExc)
                        {
                            // fi is captured per iteration, so the message names the file of the
                            // button that failed.
                            Due_WPFUtils.GuiErrorMessageBox(_log, "Errore stampa", "Impossibile inviare in stampa il documento di test", "File inviato: " + fi.FullName, intExc);
                        }
                    };

                this.AvailableTestsSP.Children.Add(btn);
            }

            // With no matching files the panel shows a label naming the printer instead of leaving
            // the area empty.
            if (this.AvailableTestsSP.Children.Count == 0)
            {
                Label label = new Label();
                label.Content = "Nessun file di test trovato per la stampante " + printQueueMonitor.SpoolerFullName;
                this.AvailableTestsSP.Children.Add(label);
            }
        }

        /// <summary>
        /// Looks up the main window stored under "MainWindow" in the global environment and asks
        /// its application for the local data folder of the given plugin type; the caller treats a
        /// null result as no tests available.
        /// </summary>
        private DirectoryInfo GetPluginDataFolder(Type type)
        {
            Due_AutoComposableWindow mainWindow = Due_GlobalEnvironment.Get("MainWindow") as Due_AutoComposableWindow;
            Due_BaseWpfApplication app = mainWindow.CurrentApplication;

            return app.GetPluginLocalDataFolder(type);
        }

        string Due_IHasDisplayName.DisplayName
        {
            get { return this.DisplayName; }
        }
    }
}
