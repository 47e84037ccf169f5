/*
 * Drives a WPF filter panel for a stock valuation search. Initialize wires auto-complete search
 * delegates and combo box sources to one data model. The search button reads the chosen items from
 * each control's Tag or SelectedItem into a Due_ValorizzazioneMagazzinoFilters table and hands it
 * to SearchExecuting subscribers. Four controls (the main panel and the search, stop and reset
 * buttons) switch together between an idle and a running state. The click handler enters the
 * running state itself and goes back to idle on each early exit or error, but after a search is
 * raised only NotifySearchCompleted restores idle. The stop button only raises StopSearch.
 */
using System;
using System.Windows;
using log4net;
using Due.Data;
using Due.Windows.Wpf;
using Due.Data.Filter;
using System.Windows.Controls;
using Due.Sys;
using Due.Utils;

namespace Due.ValorizzazioneMagazzino
{
    public partial class Due_ValorizzazioneMagazzinoFilterGUI : Due_UserWpfControl, Due_ISearchCriteriaProvider, Due_IInitialize
    {
        #region Public Events
        /// <summary>
        /// Raised with the assembled filters once a search passes every check; with no subscriber
        /// the click builds no filters and raises nothing.
        /// </summary>
        public event Due_SearchExecuteDelegate SearchExecuting;
        /// <summary>
        /// Raised by the stop button through OnStopSearch, which logs and swallows any exception
        /// thrown by its handlers.
        /// </summary>
        public event EventHandler StopSearch;
        #endregion

        #region Private fields
        private Due_ValorizzazioneMagazzinoFilterManager _manager = new Due_ValorizzazioneMagazzinoFilterManager();
        /// <summary>
        /// Created in Initialize; the auto-complete delegates read this field each time they run,
        /// so they depend on Initialize having assigned it.
        /// </summary>
        private Due_EntitiesDM _guiDM;
        #endregion

        #region Constructor
        public Due_ValorizzazioneMagazzinoFilterGUI()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Steps run in a fixed order: enter the running state, refuse if a shared operation or
        /// worker threads are active, build the filters, confirm a run with no filters, then raise
        /// SearchExecuting.
        /// </summary>
        private void SearchBTN_Click(Object sender, RoutedEventArgs e)
        {
            MainSP.IsEnabled = false;
            searchBTN.Visibility = Visibility.Hidden;
            StopBTN.Visibility = Visibility.Visible;
            resetBTN.Visibility = Visibility.Hidden;
            try
            {
                // A non-null shared operation means another run is in progress; its value is
                // formatted into the message shown to the user.
                if (Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation != null)
                {
                    MessageBox.Show(string.Format(GetLocalizedString("AlreadyWorkingOperationMessage"), Due_ValorizzazioneMagazzinoGlobalEnvironment.CurrentWorkingOperation), GetLocalizedString("AlreadyWorkingOperationTitle"));
                    MainSP.IsEnabled = true;
                    searchBTN.Visibility = Visibility.Visible;
                    StopBTN.Visibility = Visibility.Hidden;
                    resetBTN.Visibility = Visibility.Visible;
                    return;
                }
                // A false result aborts the search and puts the controls back into the idle state.
                if (!Due_ApplicationStaticEnvironment.SafeVisualCheckForWorkingThreadsRunning("valorizzazione magazzino"))
                {
                    MainSP.IsEnabled = true;
                    searchBTN.Visibility = Visibility.Visible;
                    StopBTN.Visibility = Visibility.Hidden;
                    resetBTN.Visibility = Visibility.Visible;
                    return;
                }
                {
                    if (SearchExecuting != null)
                    {
                        var args = new Due_SearchExecuteArgs();
                        Due_ValorizzazioneMagazzinoFilters ht = new Due_ValorizzazioneMagazzinoFilters();

                        // DateTime.Now is passed as the fallback for text that cannot be used, and
                        // the box is then rewritten as a short date so it shows the date actually
                        // sent.
                        ht.Date = Due_DateUtils.GetDateTime(dateTB.Text, DateTime.Now);
                        dateTB.Text = Due_DateUtils.GetShortDate(ht.Date);

                        // A picked FindProductsBarcodes_Result gives its ID; otherwise a string
                        // Tag is used as it stands, and any other Tag, or none, gives an empty
                        // barcode.
                        ht.Barcode = (barcodeTB.Tag != null && barcodeTB.Tag is FindProductsBarcodes_Result ? ((FindProductsBarcodes_Result)(barcodeTB.Tag)).ID : ((barcodeTB.Tag as string) ?? string.Empty));
                        // Text first: a text change clears Tag (auto-complete provider). Tag then
                        // keeps the plain barcode string, which a second search without a new pick
                        // reads back as the barcode.
                        barcodeTB.Text = ht.Barcode;
                        barcodeTB.Tag = ht.Barcode;

                        // -1 marks an unset id filter, which matches the defaults in
                        // Due_ValorizzazioneMagazzinoFilters and the >= 0 test in HasFilters.
                        ht.FamilyId = (productFamilyTB.Tag != null && productFamilyTB.Tag is FindProductsFamilies_Result ? ((FindProductsFamilies_Result)(productFamilyTB.Tag)).ID : -1);
                        ht.SubFamilyId = (productSubFamilyTB.Tag != null && productSubFamilyTB.Tag is FindProductsSubFamilies_Result ? ((FindProductsSubFamilies_Result)(productSubFamilyTB.Tag)).ID : -1);

                        ht.CategoryId = (productCategoryTB.Tag != null && productCategoryTB.Tag is FindProductsCategories_Result ? ((FindProductsCategories_Result)(productCategoryTB.Tag)).ID : -1);
                        ht.SubcategoryId = (productSubCategoryTB.Tag != null && productSubCategoryTB.Tag is FindProductsSubCategories_Result ? ((FindProductsSubCategories_Result)(productSubCategoryTB.Tag)).ID : -1);

                        // Combo boxes are read through SelectedItem rather than Tag; an empty
                        // string marks an unset text filter.
                        ht.Annuality = (productAnnualityCB.SelectedItem != null && productAnnualityCB.SelectedItem is FindProductsAnnuality_Result ? ((FindProductsAnnuality_Result)(productAnnualityCB.SelectedItem)).ID : string.Empty);
                        ht.Periodicity = (productPeriodicityCB.SelectedItem != null && productPeriodicityCB.SelectedItem is FindProductsPeriodicity_Result ? ((FindProductsPeriodicity_Result)(productPeriodicityCB.SelectedItem)).ID : string.Empty);
                        ht.WarehouseId = (warehouseCB.SelectedItem != null && warehouseCB.SelectedItem is FindWarehouses_Result ? ((FindWarehouses_Result)(warehouseCB.SelectedItem)).ID : -1);

                        ht.ProductCreatorId = (productsCreatorTB.Tag != null && productsCreatorTB.Tag is FindProductsCreators_Result ? ((FindProductsCreators_Result)(productsCreatorTB.Tag)).ID : -1);
                        ht.ProductProviderId = (productsProviderTB.Tag != null && productsProviderTB.Tag is FindProductsProviders_Result ? ((FindProductsProviders_Result)(productsProviderTB.Tag)).ID : -1);

                        // Date never counts as a filter, so a search with only a date still asks
                        // for confirmation; answering No restores the idle state.
                        if (!ht.HasFilters && MessageBox.Show(GetLocalizedString("NoFiltersConfirmText"), GetLocalizedString("NoFiltersConfirmTitle"), MessageBoxButton.YesNo) == MessageBoxResult.No)
                        {
                            MainSP.IsEnabled = true;
                            searchBTN.Visibility = Visibility.Visible;
                            StopBTN.Visibility = Visibility.Hidden;
                            resetBTN.Visibility = Visibility.Visible;
                            return;
                        }

                        args.SearchFilters = ht;
                        // On this path the controls stay in the running state, and only
                        // NotifySearchCompleted returns them to idle.
                        SearchExecuting(this, args);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while building the filters or raising the event is reported, and
                // the controls are put back to idle.
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore imprevisto", "Non è stato possibile eseguire correttamente la valorizzazione di magazzino", ex);
                MainSP.IsEnabled = true;
                searchBTN.Visibility = Visibility.Visible;
                StopBTN.Visibility = Visibility.Hidden;
                resetBTN.Visibility = Visibility.Visible;
            }

        }

        /// <summary>
        /// Clears the date and every filter control but leaves the button and panel state as it is.
        /// </summary>
        private void ResetBTN_Click(Object sender, RoutedEventArgs e)
        {
            try
            {
                dateTB.Text = string.Empty;
                Due_WPFUtils.Reset(barcodeTB);

                Due_WPFUtils.Reset(productFamilyTB);
                Due_WPFUtils.Reset(productSubFamilyTB);

                Due_WPFUtils.Reset(productCategoryTB);
                Due_WPFUtils.Reset(productSubCategoryTB);

                Due_WPFUtils.Reset(productAnnualityCB);
                Due_WPFUtils.Reset(productPeriodicityCB);
                Due_WPFUtils.Reset(warehouseCB);

                Due_WPFUtils.Reset(productsCreatorTB);
                Due_WPFUtils.Reset(productsProviderTB);

            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore imprevisto", "Non è stato possibile eseguire correttamente la valorizzazione di magazzino", ex);
            }
        }

        /// <summary>
        /// The subfamily search uses the family Tag as its parent, so any edit to the family clears
        /// the subfamily and no child of the old family is left selected.
        /// </summary>
        private void productFamilyTB_TextChanged(Object sender, TextChangedEventArgs e)
        {
            Due_WPFUtils.Reset(productSubFamilyTB);
        }

        /// <summary>
        /// Same parent-child rule as for families: the subcategory search depends on the category
        /// Tag.
        /// </summary>
        private void productCategoryTB_TextChanged(Object sender, TextChangedEventArgs e)
        {
            Due_WPFUtils.Reset(productSubCategoryTB);
        }

        #region IInitialize
        public void Initialize()
        {

            // Inside the designer no data model is created and no sources are wired.
            if (Due_DesignUtils.IsDesignMode(this))
                return;

            _guiDM = _manager.GetNewDataModel();

            try
            {
                // Each auto-complete provider gets a delegate that takes the typed term and a
                // maximum result count and returns the matches from the data model.
                barcodeTBACP.SearchMethod = delegate(string searchterm, int maxResults) {
                    return _guiDM.FindProductsBarcodes(searchterm, maxResults);
                };
                productFamilyTBACP.SearchMethod = delegate(string searchterm, int maxResults)
                {
                    return _guiDM.FindProductsFamilies(searchterm, maxResults);
                };
                productSubFamilyTBACP.SearchMethod = delegate(string searchterm, int maxResults)
                {
                    // With no family picked the delegate returns null, so no subfamily suggestions
                    // appear until a family is chosen.
                    FindProductsFamilies_Result fami = (FindProductsFamilies_Result)productFamilyTB.Tag;
                    if (fami == null)
                        return null;

                    return _guiDM.FindProductsSubFamilies(fami.ID, searchterm, maxResults);
                };
                productCategoryTBACP.SearchMethod = delegate(string searchterm, int maxResults)
                {
                    return _guiDM.FindProductsCategories(searchterm, maxResults);
                };
                productSubCategoryTBACP.SearchMethod = delegate(string searchterm, int maxResults)
                {
                    FindProductsCategories_Result cate = (FindProductsCategories_Result)productCategoryTB.Tag;
                    if (cate == null)
                        return null;

                    return _guiDM.FindProductsSubCategories(cate.ID, searchterm, maxResults);
                };
                productsCreatorTBACP.SearchMethod = delegate(string searchterm, int maxResults)
                {
                    return _guiDM.FindProductsCreators(searchterm, maxResults);
                };
                productsProviderTBACP.SearchMethod = delegate(string searchterm, int maxResults)
                {
                    return _guiDM.FindProductsProviders(searchterm, maxResults);
                };

                // An empty term with int.MaxValue loads every entry the data model returns; the
                // lists are filled only here and are not refreshed later.
                warehouseCB.ItemsSource = _guiDM.FindWarehouses(string.Empty, int.MaxValue);
                productAnnualityCB.ItemsSource = _guiDM.FindProductsAnnuality(string.Empty, int.MaxValue);
                productPeriodicityCB.ItemsSource = _guiDM.FindProductsPeriodicity(string.Empty, int.MaxValue);
            }
            catch (Exception ex)
            {
                // One message covers a failure at any step; delegates assigned before the failing
                // step stay in place.
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di inizializzazione", "Impossibile configurare i filtri di ricerca della valorizzazione magazzino. Probabilmente non è stata impostata una connessione valida al database.", ex);
            }
        }
        #endregion

        /// <summary>
        /// Static logger shared by every instance, used by the error boxes and the stop and notify
        /// handlers.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_ValorizzazioneMagazzinoFilterGUI));

        private void StopBTN_Click(object sender, RoutedEventArgs e)
        {
            OnStopSearch(sender, e);
        }
        private void OnStopSearch(object sender, RoutedEventArgs e)
        {
            try
            {
                if (StopSearch != null)
                    StopSearch(sender, e);
            }
            catch (Exception ex)
            {
                _log.Error("Cannot stop search", ex);
            }
        }
        /// <summary>
        /// A concrete parameterless delegate type, so the anonymous methods below can be passed to
        /// Dispatcher.Invoke, which takes a Delegate.
        /// </summary>
        private delegate void MyDelegate();
        /// <summary>
        /// Dispatcher.Invoke runs the body synchronously on the UI thread, so a worker thread can
        /// call this method and blocks until the idle state is set.
        /// </summary>
        public void NotifySearchCompleted()
        {
            this.Dispatcher.Invoke(new MyDelegate(delegate() {
                try
                {
                    MainSP.IsEnabled = true;
                    searchBTN.Visibility = Visibility.Visible;
                    StopBTN.Visibility = Visibility.Hidden;
                    resetBTN.Visibility = Visibility.Visible;
                }
                catch (Exception ex)
                {
                    _log.Error("Cannot stop search", ex);
                }
            }));
        }
        /// <summary>
        /// Counterpart of NotifySearchCompleted: it marshals to the UI thread the same way and puts
        /// the four controls into the running state.
        /// </summary>
        public void NotifySearchStarted()
        {
            this.Dispatcher.Invoke(new MyDelegate(delegate()
            {
                try
                {
                    MainSP.IsEnabled = false;
                    searchBTN.Visibility = Visibility.Hidden;
                    StopBTN.Visibility = Visibility.Visible;
                    resetBTN.Visibility = Visibility.Hidden;
                }
                catch (Exception ex)
                {
                    _log.Error("Cannot stop search", ex);
                }
            }));
        }

        /// <summary>
        /// Explicit interface setter that forwards to the control's own IsEnabled and so disables
        /// the whole control, unlike the MainSP toggling above.
        /// </summary>
        bool Due_ISearchCriteriaProvider.IsEnabled { set { IsEnabled = value; } }
    }
}
