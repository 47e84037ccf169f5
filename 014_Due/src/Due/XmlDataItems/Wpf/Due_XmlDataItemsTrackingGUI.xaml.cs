using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Due.Data;
using Due.Utils;
using Due.Sys;
using System.Threading;
using System.ComponentModel.Composition;
using log4net;

namespace Due.XmlDataItems.Wpf
{
    // ==================================================================

    /// <summary>
    /// Interaction logic for Due_XmlDataItemsTrackingGUI.xaml
    /// </summary>
    [Export(typeof(Due_XmlDataItemsTrackingGUI))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginXmlDataItems;component/Res/Images/XmlDataItemsTracking_16x16.png")]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Tools")]
    [ExportMetadata("Group1", "XmlDataItems")]
    public sealed partial class Due_XmlDataItemsTrackingGUI : Due_XmlDataItemsBaseGUI, Due_IHasDisplayName
    {
        // ********************************************************

        // Timer for autorefresh
        System.Windows.Threading.DispatcherTimer _guiRefreshTimer = new System.Windows.Threading.DispatcherTimer();

        /// <summary>
        /// One logger shared by all instances; errors from the timer and the handlers go through it
        /// to the message box helper.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_XmlDataItemsTrackingGUI));

        // delegate for gui thread invocations
        private delegate void MyDelegate();

        // ********************************************************

        // Constructor
        public Due_XmlDataItemsTrackingGUI()
            : base()
        {
            InitializeComponent();

            _guiRefreshTimer.IsEnabled = false;
            // The timer starts disabled; only the auto-update checkbox, read here or in Execute,
            // switches it on, with ticks every 60 seconds.
            _guiRefreshTimer.Interval = TimeSpan.FromSeconds(60);

            // add gui refresh request event
            _guiRefreshTimer.Tick += GuiRefreshTimer_Tick;
        } // end of constructor

        // ********************************************************

        public void GuiRefreshTimer_Tick(object sender, EventArgs e)
        {
            // request thread for handling syncronization with gui thread
            Dispatcher.Invoke(new MyDelegate(delegate
            {
                // Refreshes only while the control is on screen and the user is in advanced mode,
                // so a hidden tab does not query the database every 60 seconds.
                if (IsVisible && UXManager.UserExperienceMode == Due_UXMode.Advanced)
                    try { LoadData(); }
                    // manage exception
                    catch (Exception ex) { Due_WPFUtils.GuiErrorMessageBox(_log, "GuiRefreshTimer_Tick", null, ex); }

                // end of delegate
            }));
        }

        /// <summary>
        /// Replaces the whole item list with a fresh query result, so the current selection and the
        /// tracking panel are reset through the selection handler.
        /// </summary>
        private void LoadData()
        {
            DocumentsDG.ItemsSource = XmlDataItemsManager.GetXmlDataItemsSentByLocalSyncToolClients();
        }

        // ********************************************************

        /// <summary>
        /// Execute interface command
        /// </summary>
        [Due_CommandDelegate("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            // request thread for handling syncronization with gui thread
            Dispatcher.Invoke(new MyDelegate(delegate
            {
                // The timer state is synced before loading, so a failure in LoadData still leaves
                // auto-refresh matching the checkbox.
                try
                {
                    // intercept checkbox
                    _guiRefreshTimer.IsEnabled = AutoUpdateCB.IsChecked.ToBoolNotNullable(false);

                    LoadData();

                    // end of try
                }
                // manage exception
                catch (Exception ex) { Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia degli aggiornamenti pendenti", ex); }

                // end of delegate
            }));

            // ok
            return true;
        } // end of Execute

        // ********************************************************

        /// <summary>
        /// Handler
        /// </summary>
        private void RefreshBTN_Click(object sender, RoutedEventArgs e)
        {
            // A load failure is shown to the user and does not propagate out of the click handler.
            try
            {
                LoadData();

                // end of try
            }
            // manage exception
            catch (Exception ex) { Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia", ex); }
        } // end of RefreshBTN_Click

        /// <summary>
        /// Handler
        /// </summary>
        private void AutoUpdateCB_Checked(object sender, RoutedEventArgs e)
        {
            // Both Checked and Unchecked are wired here; a null IsChecked counts as false and
            // stops the timer.
            try
            {
                // intercept checkbox
                _guiRefreshTimer.IsEnabled = AutoUpdateCB.IsChecked.ToBoolNotNullable(false);

                // end of try
            }
            // manage exception
            catch (Exception ex) { Due_WPFUtils.GuiErrorMessageBox(_log, "Errore modifica stato timer", "Impossibile attivare/disattivare il timer dell'interfaccia", ex); }
        } // end of AutoUpdateCB_Checked

        // ********************************************************

        /// <summary>
        /// Handler
        /// </summary>
        private void DocumentsDG_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The tracking grid and detail panel are cleared first, so an empty or mismatched
            // selection never leaves the previous item's data visible.
            try
            {
                // safe clean list
                Due_WPFUtils.SafeDisposeItemsSourceIfNeeded(TrackingDG);

                // clean current item panel
                CurrentXmlDataItemSP.DataContext = null;

                // get typed selected item
                var i = DocumentsDG.SelectedItem as XmlDataItemsCompactViewSentByLocalSyncToolClient;

                // Null when nothing is selected or the row is not of the expected view type; both
                // panels then stay empty.
                if (i == null)
                    return;// =>

                // show current document
                CurrentXmlDataItemSP.DataContext = i;

                // retrieve document tracking
                TrackingDG.ItemsSource = XmlDataItemsManager.GetXmlDataItemsTrackingSentByLocalSyncToolClients(i.ID);

                // end of try
            }
            // manage exception
            catch (Exception ex) { Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di selezione", "Impossibile selezionare correttamente il documento", ex); }

        } // end of DocumentsDG_SelectionChanged
    } // end of class

    // ==================================================================
} // end of namespace
