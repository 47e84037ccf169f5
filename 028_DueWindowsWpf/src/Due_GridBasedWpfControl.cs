/*
 * Serves as a base WPF user control for screens built around one items grid, supplying sort reset,
 * Excel, XML and CSV export and Crystal Reports launching. Subclasses supply the grid through
 * MainDG and override the Show* hooks to display messages and progress; the base versions do
 * nothing and MainDG returns null. On initialization the control subscribes to changes of the
 * grid's sort descriptions and routes them to an overridable handler. The export and report paths
 * read MainDG.ItemsSource, so they need a subclass that returns a grid with a populated
 * ItemsSource.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Specialized;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Data.Objects.DataClasses;
using System.Windows.Threading;
using Due.Utils;
using System.Diagnostics;
using System.IO;
using Due.Windows.Wpf.Reports;
using System.Windows.Forms;
using log4net;
using Due.Data;
using Due.Sys;
using Due.Events;

namespace Due.Windows.Wpf
{
    public class Due_GridBasedWpfControl : Due_UserWpfControl
    {

        // logger
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_GridBasedWpfControl));

        /// <summary>
        /// A concrete parameterless delegate type lets the anonymous methods below be passed to
        /// Dispatcher.Invoke, which accepts a Delegate.
        /// </summary>
        protected delegate void MyDelegate();
        
        public Due_GridBasedWpfControl()
        {
        }

        protected override void OnInitialized(EventArgs e)
        {
            // MainDG is read only after base initialization; a null grid skips the subscription,
            // and any exception is shown in an error box instead of propagating.
            base.OnInitialized(e);

            try
            {
                // init handler ridegnerizzazione intestazioni sort
                if (MainDG != null)
                {
                    ((INotifyCollectionChanged)MainDG.Items.SortDescriptions).CollectionChanged += new NotifyCollectionChangedEventHandler(SortDescriptions_CollectionChanged);
                }
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di inizializzazione", "Impossibile configurare il componente di gestione della griglia dati", ex);
            }
        }

        #region UI

        /// <summary>
        /// These Show* hooks are no-ops here; the Excel export calls ShowInfo and
        /// ShowPercentageProgress, so overriding them is how its progress becomes visible.
        /// </summary>
        protected virtual void ShowInfo(string txt)
        {

        }

        public virtual void ShowReport(string txt)
        {

        }

        public virtual void ShowHeader(string txt)
        {

        }

        protected virtual void ShowCount(int count)
        {

        }

        protected virtual void ShowPercentageProgress(int val)
        {

        }

        /// <summary>
        /// Returns null unless overridden; OnInitialized tolerates that, but the export and report
        /// methods dereference it.
        /// </summary>
        protected virtual ItemsControl MainDG
        {
            get
            {
                return null;
            }
        }

        protected virtual System.Windows.Controls.Label ErrorMsgLBL
        {
            get
            {
                return null;
            }
        }
        #endregion

        #region DataGrid / sorting
        /// <summary>
        /// Empty hook raised whenever MainDG.Items.SortDescriptions changes, once OnInitialized has
        /// subscribed it.
        /// </summary>
        protected virtual void SortDescriptions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// imposta il meccanismo di interazione standard lato gui, affinchè richiesto il resort di una stessa collona ne annulli il sorting
        /// </summary>
        protected virtual void DataGrid_Standard_Sorting(object sender, DataGridSortingEventArgs e)
        {
            // The sender is expected to be a DataGrid, since dg is dereferenced when a descending
            // sort is being reset.
            System.Windows.Controls.DataGrid dg = (sender as System.Windows.Controls.DataGrid);

            string memberPath = Due_DataGridUtils.GetSortMemberPath(e.Column);
            if (_log.IsDebugEnabled)
            {
                _log.Debug("DataGrid_Standard_Sorting: " + memberPath);
            }

            // Columns with no sort member path fall through to the DataGrid's default sorting.
            if (memberPath != null && memberPath != string.Empty)
            {
                if (e.Column.SortDirection != null)
                {
                    // The grid's default cycle goes ascending, descending, then ascending again;
                    // intercepting the click made while the column is descending turns that third
                    // click into unsorted.
                    if (e.Column.SortDirection == ListSortDirection.Descending)
                    {
                        int idx = Due_DataGridUtils.FindSortDescription(dg.Items.SortDescriptions, memberPath);
                        // A column that shows descending but has no matching sort description
                        // gives idx -1 and keeps the default behaviour.
                        if (idx != -1)
                        {
                            // caso del secondo click
                            e.Column.SortDirection = null;
                            dg.Items.SortDescriptions.RemoveAt(idx);
                            // Refreshing after the removal makes the rows reflect the remaining
                            // sort descriptions.
                            dg.Items.Refresh();

                            // remove all sorting
                            if ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                            {
                                // Without Shift held, the sorts on every other column are cleared
                                // as well; with Shift they remain, matching the grid's Shift
                                // convention for multi-column sorting.
                                dg.Items.SortDescriptions.Clear();
                                dg.Items.Refresh();
                            }

                            // Marking the event handled stops the DataGrid from applying its own
                            // ascending sort after this reset.
                            e.Handled = true;


                        }
                    }
                }
            }


        }
        #endregion


        #region Excel
        protected void ExportToExcelXLSX(string worksheetName)
        {
            // With CheckFileExists off, the user can type the name of a file that does not exist
            // yet, so this open dialog serves to pick an output path.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel|*.xlsx";
            ofd.CheckFileExists = false;
            ofd.AddExtension = true;
            ofd.AutoUpgradeEnabled = true;
            ofd.Multiselect = false;
            ofd.ValidateNames = true;
            DialogResult result = ofd.ShowDialog();

            if (result == DialogResult.OK) // Test result.
            {
                if (Due_StringUtils.HasContent(ofd.FileName))
                {
                    // The chosen path goes to the three-argument overload with async set to true.
                    ExportToExcelXLSX(worksheetName, ofd.FileName, true);
                }
            }
        }
        #endregion

        #region CrystalReports
        protected void OpenCrystalReportFromFile()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "SAP Crystal Reports|*.rpt";
            // Unlike the export dialogs, an existing .rpt file is required here.
            ofd.CheckFileExists = true;
            ofd.AddExtension = true;
            ofd.AutoUpgradeEnabled = true;
            ofd.Multiselect = false;
            ofd.ValidateNames = true;
            // mi posiziono nel folder dei reports SAP
            ofd.InitialDirectory = Due_ApplicationStaticEnvironment.GetCurrentApplication().GetReportsFolder("SAP").FullName;

            DialogResult result = ofd.ShowDialog();

            if (result == DialogResult.OK) // Test result.
            {
                if (Due_StringUtils.HasContent(ofd.FileName))
                {
                    Due_CrystalReportsWindow cw = new Due_CrystalReportsWindow();
                    cw.LoadReportTemplateFromFile(ofd.FileName);
                    // The grid's current ItemsSource is handed to the report before the window
                    // opens, and ShowDialog then blocks until the user closes it.
                    cw.Execute(MainDG.ItemsSource);
                    cw.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Menu handler whose report template is expected as a FileInfo in the MenuItem's Tag. A
        /// sender that is not a MenuItem or a Tag that is not a FileInfo shows a warning and
        /// returns, and any failure while building the report is caught and shown.
        /// </summary>
        protected void OpenCrystalReportFromMenuItem(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Windows.Controls.MenuItem mi = sender as System.Windows.Controls.MenuItem;
                if (mi == null)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Attenzione", "Azione non supportata per " + sender);
                    return;
                }
                FileInfo reportTemplateInfo = mi.Tag as FileInfo;
                if (reportTemplateInfo == null)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Attenzione", "Nessun report trovato in " + sender);
                    return;
                }

                Due_CrystalReportsWindow cw = new Due_CrystalReportsWindow();
                cw.LoadReportTemplateFromFile(reportTemplateInfo.FullName);
                cw.Execute(MainDG.ItemsSource);
                cw.ShowDialog();
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore Crystal reports", "Impossibile generare un report", ex);
            }
        }

        #endregion



        #region export writers
        protected void ExportToExcelXLSX(string worksheetName, string fileName, Boolean async)
        {
            // Copies the items into a new collection, so the export works on a snapshot of the
            // grid's rows. ItemsSource must implement ICollection and every item must be a
            // StructuralObject, or the cast throws here. An empty grid returns before any callback
            // runs or any file is written.
            ObservableCollection<StructuralObject> dataList = new ObservableCollection<StructuralObject>(((ICollection)MainDG.ItemsSource).Cast<StructuralObject>());

            if (dataList == null || dataList.Count == 0)
            {
                return;
            }

            // implementazione asincrona
            Due_ObservableCollectionUtils.ExportToExcelXLSX(dataList, worksheetName, fileName, this,
                delegate(object sender, EventArgs e)
                {
                    // Each callback marshals its work through Dispatcher.Invoke, so the UI hooks
                    // run on the control's thread whichever thread raises the callback.
                    Dispatcher.Invoke((MyDelegate)delegate()
                    {
                        try
                        {
                            ShowInfo("Excel: generazione file iniziata, attendere prego...");
                        }
                        catch (Exception ex)
                        {
                            _log.Error("Excel export start", ex);
                        }
                    });
                },
                delegate(object sender, Due_IntValueEventArgs e)
                {
                    Dispatcher.Invoke((MyDelegate)delegate()
                   {
                       try
                       {
                           // e.Value is treated as zero-based: with 200 rows and e.Value 49, the
                           // text reads 50 / 200 and the progress is 49 / 200 * 100 = 24.5,
                           // truncated to 24.
                           ShowInfo("Excel: " + (e.Value + 1) + " / " + dataList.Count);
                           ShowPercentageProgress((int)((double)e.Value / dataList.Count * 100));
                       }
                       catch (Exception ex)
                       {
                           _log.Error("Excel row export", ex);
                       }
                   });
                },
                delegate(object sender, EventArgs e)
                {
                    Dispatcher.Invoke((MyDelegate)delegate()
                    {
                        ShowInfo("Excel: " + dataList.Count + " records");
                        // On completion the user is asked whether to open the file; Process.Start
                        // hands the path to the shell, and any failure there is shown in an error
                        // box.
                        if (Due_UserWpfControl.ShowConfirm(_log, "Operazione completata", "File excel generato con successo nel percorso " + fileName + ".\r\nSi desidera aprirlo ora ?") == true)
                        {
                            try
                            {
                                Process.Start(fileName);
                            }
                            catch (Exception ex)
                            {
                                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore Excel", "Errore inatteso nell'apertura del file Excel", ex);
                            }
                        }
                    });
                }, async);
        }
        #endregion

        #region export readers
        /// <summary>
        /// Uses the same dialog setup as the Excel export, then writes XML to the chosen path.
        /// </summary>
        protected void ExportToNativeXml()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "XML|*.xml";
            ofd.CheckFileExists = false;
            ofd.AddExtension = true;
            ofd.AutoUpgradeEnabled = true;
            ofd.Multiselect = false;
            ofd.ValidateNames = true;
            DialogResult result = ofd.ShowDialog();

            if (result == DialogResult.OK) // Test result.
            {
                if (Due_StringUtils.HasContent(ofd.FileName))
                {
                    ExportToNativeXml(ofd.FileName);
                }
            }
        }

        protected void ExportToCsv()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "CSV|*.csv";
            ofd.CheckFileExists = false;
            ofd.AddExtension = true;
            ofd.AutoUpgradeEnabled = true;
            ofd.Multiselect = false;
            ofd.ValidateNames = true;
            DialogResult result = ofd.ShowDialog();

            if (result == DialogResult.OK) // Test result.
            {
                if (Due_StringUtils.HasContent(ofd.FileName))
                {
                    ExportToCsv(ofd.FileName);
                }
            }
        }

        protected void ExportToNativeXml(string fileName)
        {
            // Same snapshot, cast requirements and empty-grid return as the Excel export, after
            // which the rows go straight to the writer with no progress hooks.
            ObservableCollection<StructuralObject> dataList = new ObservableCollection<StructuralObject>(((ICollection)MainDG.ItemsSource).Cast<StructuralObject>());

            if (dataList == null || dataList.Count == 0)
            {
                return;
            }

            Due_ObservableCollectionUtils.ExportToNativeXml(dataList, fileName, "root");
        }

        protected void ExportToCsv(string fileName)
        {
            // Same snapshot and empty-grid return; the CSV writer gets no progress or completion
            // callbacks, so no message is shown when it finishes.
            ObservableCollection<StructuralObject> dataList = new ObservableCollection<StructuralObject>(((ICollection)MainDG.ItemsSource).Cast<StructuralObject>());

            if (dataList == null || dataList.Count == 0)
            {
                return;
            }

            Due_ObservableCollectionUtils.ExportToCsv(dataList, fileName, true);
        }

        #endregion

    }
}
