/*
 * A WPF control that shows a data grid with a menu for printing, exporting and Crystal Reports,
 * plus a status bar for info, report text, record count and progress. Data comes in through the
 * ShowData overloads. On the UI thread they either rebuild the columns through ColumnsGenerator or
 * let the grid generate them, then bind the items, post the record count and localize the column
 * headers. Each column's header is localized once and remembered in _updatedColumnsHeaders until a
 * forced update clears that list. Data and error display run synchronously through
 * Dispatcher.Invoke, while status texts are queued with BeginInvoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using Due.Globalization;
using Due.Sys;
using Due.Utils;
using log4net;

namespace Due.Windows.Wpf.DataGuis {
    /// <summary>
    /// Interaction logic for Due_GridWpfControl.xaml
    /// </summary>
    public partial class Due_GridWpfControl : Due_IHasDisplayName {
        #region Local fields
        /// <summary>
        /// One logger shared by every instance; it records the missing reports path warning and is
        /// passed to the error message boxes.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_GridWpfControl));

        /// <summary>
        /// Holds the columns whose header has already been replaced, so a later pass does not look
        /// up "DataGridColumnHeader_" plus text that is already localized.
        /// </summary>
        private List<DataGridColumn> _updatedColumnsHeaders = new List<DataGridColumn>();

        #endregion

        #region Public properties

        /// <summary>
        /// When null, UpdateColumnsHeaders leaves the headers as they are; the ShowData overload
        /// that takes a provider sets this property.
        /// </summary>
        public Due_ILocalizedStringProvider ColumnsHeadersProvider { get; set; }

        /// <summary>
        /// When set, each ShowData call turns off auto-generation and rebuilds the columns through
        /// it; when null, the grid generates its own columns.
        /// </summary>
        public Due_IDataGridColumnsGenerator ColumnsGenerator { get; set; }

        #endregion

        public Due_GridWpfControl() {
            InitializeComponent();
        }

        protected override void ApplyUXRules(Due_UXMode mode) {
            base.ApplyUXRules(mode);

            // Only the XLSX and XML export menu items depend on the mode; they are visible in
            // Debug mode and collapsed in every other mode.
            Visibility visibility = mode == Due_UXMode.Debug ? Visibility.Visible : Visibility.Collapsed;

            this.ExportExcelXLSXMI.Visibility = visibility;
            this.ExportXmlMI.Visibility = visibility;
        }

        #region Public render methods

        /// <summary>
        /// Runs synchronously on the dispatcher. For each column not yet recorded, a header "Name"
        /// becomes GetLocalizedString("DataGridColumnHeader_Name", "Name"). The header is first
        /// turned into a string by Due_StringUtils.ToString, with "DataColumn" as the second
        /// argument.
        /// </summary>
        private void UpdateColumnsHeaders(bool force) {

            this.Dispatcher.Invoke(new MyDelegate(
                () => {
                    if(MainDG == null) return;

                    // The list is cleared before the provider null check, so a forced call resets
                    // the record even when there is no provider.
                    if(force) {
                        _updatedColumnsHeaders.Clear();
                    }

                    if(ColumnsHeadersProvider == null) return;

                    // MainDG is typed as ItemsControl, and only a DataGrid has Columns, so any
                    // other control is skipped.
                    DataGrid mainDg = MainDG as DataGrid;

                    if(mainDg != null) {
                        foreach(DataGridColumn column in mainDg.Columns) {
                            string header = Due_StringUtils.ToString(column.Header, "DataColumn");

                            // Contains compares columns by reference. Columns newly made by the
                            // generator in ShowData are new objects, so they are localized even
                            // without force.
                            if(!_updatedColumnsHeaders.Contains(column)) {
                                column.Header = ColumnsHeadersProvider.GetLocalizedString("DataGridColumnHeader_" + header, header);
                                _updatedColumnsHeaders.Add(column);
                            }
                        }
                    }
                }
            ));
        }

        /// <summary>
        /// The label takes the grid's place: the message is shown and the grid is collapsed.
        /// HideErrorMessage reverses both. Invoke blocks the caller until this is done.
        /// </summary>
        public void ShowErrorMessage (string msg) {
            this.Dispatcher.Invoke(
                new MyDelegate(
                    () => {
                        ErrorMsgLBL.Content = msg;
                        ErrorMsgLBL.Visibility = Visibility.Visible;
                        MainDG.Visibility = Visibility.Collapsed;
                    }
                )
            );

        }

        public void HideErrorMessage () {
            this.Dispatcher.Invoke(
                new MyDelegate(
                    () => {
                        ErrorMsgLBL.Visibility = Visibility.Collapsed;
                        MainDG.Visibility = Visibility.Visible;
                    }
                )
            );
        }

        #endregion

        #region Public utilities methods

        public void AddCrystalReportItem(System.IO.FileInfo path, string header) {
            this.Dispatcher.Invoke(
                new MyDelegate(
                    () => {
                        // Skips the file when an existing menu item's Tag is a FileInfo with the
                        // same FullName, so scanning the same folder twice adds no duplicates.
                        if (this.ReportsMI.Items.Cast<MenuItem>().Any(m => m.Tag != null && m.Tag is System.IO.FileInfo && (m.Tag as System.IO.FileInfo).FullName == path.FullName))
                            return;

                        MenuItem item = new MenuItem();
                        item.Header = header;
                        item.Icon = new Image { Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Due_WpfDataGuis;component/Images/report_go.png")) };
                        // The Tag keeps the FileInfo so that the duplicate check above can match
                        // this item.
                        item.Tag = path;
                        item.Click += new RoutedEventHandler(OpenCrystalReportFromMenuItem);
                        this.ReportsMI.Items.Add(item);
                    }
                )
            );
        }

        /// <summary>
        /// The path is tried as given first, then relative to the executing assembly's directory:
        /// "Reports" that is not found becomes &lt;assembly dir&gt;\Reports. If neither exists, a
        /// warning is logged and no items are added.
        /// </summary>
        public void AddCrystalReportsFromPath(string path, string searchPattern) {
            string fixedPath = path;

            if(!Directory.Exists(fixedPath)) {
                fixedPath = Path.Combine(Due_ReflectionUtils.GetExecutingAssemblyLocation().Directory.FullName, fixedPath);

                if(!Directory.Exists(fixedPath)) {
                    _log.Warn("Reports path was not found: " + path);
                    return;
                }
            }

            DirectoryInfo directory = new DirectoryInfo(fixedPath);

            foreach(FileInfo file in directory.GetFiles(searchPattern)) {
                // "SalesByMonth.rpt" becomes "SalesByMonth" before it is handed to
                // FromCamelCasingToPhrase for the menu header.
                string name = file.Name.Replace(file.Extension, string.Empty);
                AddCrystalReportItem(file, Due_StringUtils.FromCamelCasingToPhrase(name));
            }
        }

        /// <summary>
        /// The order matters. Columns are prepared before ItemsSource is set, so generated columns
        /// are in place when the rows bind. The count is read after binding, and headers are
        /// localized last so that new columns are covered. Null data leaves the grid with no rows.
        /// </summary>
        public void ShowData(IEnumerable data) {
            this.Dispatcher.Invoke(
                new MyDelegate(
                    () => {
                        DataGrid mainDg = MainDG as DataGrid;


                        if(mainDg != null) {
                            if (ColumnsGenerator != null) {
                                mainDg.AutoGenerateColumns = false;
                                // Clearing first keeps repeated ShowData calls from piling up
                                // columns.
                                mainDg.Columns.Clear();
                                this.ColumnsGenerator.GenerateColumns(mainDg);
                            }
                            else {
                                mainDg.AutoGenerateColumns = true;
                            }
                        }
                        


                        this.MainDG.ItemsSource = data;

                        if (this.MainDG.Items != null) {
                            // ShowCount queues its update with BeginInvoke, so the count text may
                            // change after ShowData has returned.
                            this.ShowCount(this.MainDG.Items.Count);
                        }

                        // This call already runs on the dispatcher thread, so the nested
                        // Dispatcher.Invoke executes inline instead of waiting.
                        UpdateColumnsHeaders(false);
                    }
                )
            );
        }

        public void ShowData(IEnumerable data, Due_ILocalizedStringProvider columnsHeadersProvider) {
            this.Dispatcher.Invoke(
                new MyDelegate(
                    () => {
                        // The provider is assigned before ShowData so that the header pass at its
                        // end uses it, and it stays set for later calls.
                        this.ColumnsHeadersProvider = columnsHeadersProvider;
                        ShowData(data);
                    }
                )
            );
        }

        public void ShowData(IEnumerable data, Visibility visibility) {
            // Visibility is set outside the dispatcher, so callers of this overload must already
            // be on the UI thread.
            this.Visibility = visibility;
            this.ShowData(data);
        }

        #endregion

        #region Menubar events handlers

        private void PrintFitToPageMI_Click(object sender, RoutedEventArgs e) {
            try {
                // The third argument is true here for the fit-to-one-page item and false in the
                // handler below for multiple pages; failures go to a message box and are not
                // rethrown.
                Due_PrintUtils.PrintVisual(MainDG, this.DisplayName, true);
            }
            catch(Exception ex) {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore stampa", "Impossibile stampare su un'unica pagina", ex);
            }
        }

        private void PrintAllNeededPagesMI_Click(object sender, RoutedEventArgs e) {
            try {
                Due_PrintUtils.PrintVisual(MainDG, this.DisplayName, false);
            }
            catch(Exception ex) {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore stampa", "Impossibile stampare su pagine multiple", ex);
            }
        }

        private void ExportExcelXLSXMI_Click(object sender, RoutedEventArgs e) {
            try {
                ExportToExcelXLSX(this.DisplayName);
            }
            catch(Exception ex) {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore Excel", "Impossibile esportare", ex);
            }
        }

        private void ExportXmlMI_Click(object sender, RoutedEventArgs e) {
            try {
                ExportToNativeXml();
            }
            catch(Exception ex) {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore XML", "Impossibile esportare", ex);
            }
        }

        private void ExportCsvMI_Click(object sender, RoutedEventArgs e) {
            try {
                ExportToCsv();
            }
            catch(Exception ex) {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore CSV", "Impossibile esportare", ex);
            }
        }

        private void CrystalReportsMI_Click(object sender, RoutedEventArgs e) {
            try {
                // Any exception while opening a report is logged and shown rather than propagated
                // to WPF.
                OpenCrystalReportFromFile();
            }
            catch(Exception ex) {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore Crystal Reports", "Impossibile generare un report", ex);
            }
        }

        #endregion

        #region Datagrid events handlers

        private void mainDG_Loaded(object sender, RoutedEventArgs e) {
            // Loaded gives headers a localization pass once the grid exists, which covers columns
            // made before ShowData ran.
            UpdateColumnsHeaders(false);
        }

        #endregion

        #region Public properties

        #region Standard Datagrid Properties

        /// <summary>
        /// The selection properties pass straight through to the inner DataGrid.
        /// </summary>
        public object SelectedValue {
            get {
                DataGrid dg = this.MainDG as DataGrid;
                return dg.SelectedValue;
            }
            set {
                DataGrid dg = this.MainDG as DataGrid;
                dg.SelectedValue = value;
            }
        }

        public int SelectedIndex {
            get {
                DataGrid dg = this.MainDG as DataGrid;
                return dg.SelectedIndex;
            }
            set {
                DataGrid dg = this.MainDG as DataGrid;
                dg.SelectedIndex = value;
            }
        }

        public IList SelectedItems {
            get {
                DataGrid dg = this.MainDG as DataGrid;
                return dg.SelectedItems;
            }
        }

        public Object SelectedItem {
            get {
                DataGrid dg = this.MainDG as DataGrid;
                return dg.SelectedItem;
            }
            set {
                DataGrid dg = this.MainDG as DataGrid;
                dg.SelectedItem = value;
            }
        }

        public String SelectedValuePath {
            get {
                DataGrid dg = this.MainDG as DataGrid;
                return dg.SelectedValuePath;
            }
            set {
                DataGrid dg = this.MainDG as DataGrid;
                dg.SelectedValuePath = value;
            }
        }

        public DataGridSelectionMode SelectionMode {
            get {
                DataGrid dg = this.MainDG as DataGrid;
                return dg.SelectionMode;
            }
            set {
                DataGrid dg = this.MainDG as DataGrid;
                dg.SelectionMode = value;
            }
        }

        public DataGridSelectionUnit SelectionUnit {
            get {
                DataGrid dg = this.MainDG as DataGrid;
                return dg.SelectionUnit;
            }
            set {
                DataGrid dg = this.MainDG as DataGrid;
                dg.SelectionUnit = value;
            }
        }

        #endregion

        public Visibility StatusBarVisibility {
            get {
                // If the status bar element is null, the getter reports Collapsed and the setter
                // does nothing; MenuVisibility does the same for the menu.
                if(this.InfoSB != null) {
                    return this.InfoSB.Visibility;
                }
                
                return Visibility.Collapsed;
            }
            set {
                if(this.InfoSB != null) {
                    this.InfoSB.Visibility = value;
                }
            }
        }

        public Visibility MenuVisibility {
            get {
                if(this.mainMenu != null) {
                    return this.mainMenu.Visibility;
                }

                return Visibility.Collapsed;
            }
            set {
                if(this.mainMenu != null) {
                    this.mainMenu.Visibility = value;
                }
            }
        }

        public bool EnableRowVirtualization {
            get {
                DataGrid dg = this.MainDG as DataGrid;
                // With no DataGrid the getter returns true and the setter does nothing; the column
                // virtualization property below does the same.
                return (dg == null) || dg.EnableRowVirtualization;
            }
            set {
                DataGrid dg = this.MainDG as DataGrid;
                if(dg != null) {
                    dg.EnableRowVirtualization = value;
                }
            }
        }

        public bool EnableColumnVirtualization {
            get {
                DataGrid dg = this.MainDG as DataGrid;
                return (dg == null) || dg.EnableColumnVirtualization;
            }
            set {
                DataGrid dg = this.MainDG as DataGrid;
                if(dg != null) {
                    dg.EnableColumnVirtualization = value;
                }
            }
        }

        public ItemContainerGenerator ItemContainerGenerator {
            get  {
                DataGrid dg = this.MainDG as DataGrid;
                return dg.ItemContainerGenerator;
            }
        }

        #endregion

        #region Protected abstract implementations

        protected override void ShowInfo(string txt) {
            // Status setters use BeginInvoke at Normal priority: they return at once from any
            // thread, and the queued updates run in call order.
            base.Dispatcher.BeginInvoke(
                new MyDelegate(
                    () => {
                        InfoTB.Text = txt;
                    }
                ),
            DispatcherPriority.Normal);
        }

        public override void ShowHeader(string txt) {
            base.Dispatcher.BeginInvoke(
                new MyDelegate(
                    () => {
                        this.mainContainer.Header = txt;
                    }
                ),
            DispatcherPriority.Normal);
        }

        public override void ShowReport(string txt) {
            base.Dispatcher.BeginInvoke(
                new MyDelegate(
                    () => {
                        ReportTB.Text = txt;
                    }
                ),
            DispatcherPriority.Normal);
        }

        protected override void ShowCount(int count) {
            base.Dispatcher.BeginInvoke(
                new MyDelegate(
                    () => {
                        // A count of 25 shows as "25 records".
                        CountTB.Text = string.Format("{0} records", count);
                    }
                ),
            DispatcherPriority.Normal);
        }

        protected override void ShowPercentageProgress(int val) {
            base.Dispatcher.BeginInvoke(
                new MyDelegate(
                    () => {
                        // val is passed through Due_MathUtils.Constraint with 0 and 100 before it
                        // reaches the bar.
                        ProgressPB.Value = Due_MathUtils.Constraint(val, 0, 100);
                    }
                ),
            DispatcherPriority.Normal);
        }

        #endregion

        #region Template Accessors

        /// <summary>
        /// The accessors hand the named XAML elements to the base class as MainDG and ErrorMsgLBL.
        /// </summary>
        protected override ItemsControl MainDG {
            get {
                return this.mainDG;
            }
        }

        protected override Label ErrorMsgLBL {
            get {
                return this.errorMsgLBL;
            }
        }

        #endregion

    }
}
