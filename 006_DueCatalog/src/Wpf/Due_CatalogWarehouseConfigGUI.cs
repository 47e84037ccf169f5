/*
 * Shows the warehouse stock totals in a grid and lets the user choose whether database triggers or
 * the application maintain them, and also recalculate or reset them. Every entry point, the
 * Execute command and each button handler, runs its work synchronously through the UI dispatcher
 * inside a try/catch that turns exceptions into an error box. State changes go through
 * CatalogManager. Afterwards the handlers call UpdateMonitoringStatusDescription and/or
 * LoadWarehouseStockGrid to read that state again, so the screen shows what the manager reports
 * rather than a local copy. The panel is exported as one shared MEF part in the Settings and
 * Catalog groups.
 */
using System;
using System.Collections;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Due.Utils;
using Due.Windows.Wpf;
using Due.Data;
using log4net;

using System.Windows.Threading;
using Due.Sys;

namespace Due.Catalog.Wpf
{
    /// <summary>
    /// Interaction logic for Due_CatalogWarehouseConfigGUI.xaml
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]   
    [Export(typeof(Due_CatalogWarehouseConfigGUI))]
    [ExportMetadata("Group1", "Catalog")]
    [ExportMetadata("Group0", "Settings")]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("SmallIconUri", @"pack://application:,,,/Due_PluginCatalog;component/Res/Images/Catalog.png")]   
    public sealed partial class Due_CatalogWarehouseConfigGUI : Due_CatalogBaseGUI,  Due_IHasDisplayName
    {       
        /// <summary>
        /// Logger passed to every error box raised by this panel.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger( typeof( Due_CatalogWarehouseConfigGUI ) );

        /// <summary>
        /// Parameterless delegate type that gives each lambda a concrete delegate type for
        /// Dispatcher.Invoke.
        /// </summary>
        private delegate void MyDelegate();
        
        public Due_CatalogWarehouseConfigGUI() 
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Switches stock tracking to database triggers through CatalogManager; it does not update
        /// the view, so callers refresh it.
        /// </summary>
        private void HookStorageStockCalculation()
        {
            this.CatalogManager.HookCatalogStorageStockMonitoring();
        }

        private void UnHookStorageStockCalculation()
        {
            this.CatalogManager.UnHookCatalogStorageStockMonitoring();
        }

        /// <summary>
        /// Hooked means triggers maintain the stock totals, shown in blue; otherwise the
        /// application computes them, shown in red.
        /// </summary>
        private void UpdateMonitoringStatusDescription()
        {
            var hooked = this.CatalogManager.IsCatalogStorageStockMonitoringHooked();
            this.MessageLBL.Content = hooked ? "Le giacenze sono calcolate automaticamente dal database tramite triggers" : "Le giacenze sono calcolate dal DUE";
            this.MessageLBL.Foreground = new SolidColorBrush( hooked ? Colors.Blue : Colors.Red);
        }

        /// <summary>
        /// Rebuilds the grid on each call: the columns come from CatalogStorageStockSimpleView, and
        /// any earlier error message is hidden and the header set before the data is fetched.
        /// </summary>
        private void LoadWarehouseStockGrid()
        {
            this.StockGrid.Visibility = Visibility.Visible;
            this.StockGrid.ColumnsGenerator = new Due_ColumnsGenerator<CatalogStorageStockSimpleView>();
            this.StockGrid.HideErrorMessage();            

            this.StockGrid.ShowHeader( "Stato attuale delle giacenze" );

            // The view is fetched and bound while the data model is still open; the model is
            // disposed when this block ends.
            using( var dm = this.CatalogManager.GetNewDataModel() )
            {
                var view = this.CatalogManager.GetWarehouseStockSimpleView( dm );

                this.StockGrid.ShowData( view );
                // Clearing SelectedValue and setting SelectedIndex to -1 leaves no row selected
                // after each reload, and selection is then limited to one full row at a time.
                this.StockGrid.SelectedValue = null;
                this.StockGrid.EnableRowVirtualization = true;
                this.StockGrid.EnableColumnVirtualization = true;
                this.StockGrid.SelectedIndex = -1;
                this.StockGrid.SelectionMode = System.Windows.Controls.DataGridSelectionMode.Single;
                this.StockGrid.SelectionUnit = System.Windows.Controls.DataGridSelectionUnit.FullRow;
            }
        }

        /// <summary>
        /// Command entry point that refreshes both the tracking message and the grid. It returns
        /// true even if that refresh failed, because the error is handled inside.
        /// </summary>
        [Due_CommandDelegate( "Execute" )]     
        public object Execute( Object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters )
        {
            this.Dispatcher.Invoke( new MyDelegate( () => 
            {
                try
                {                  
                    this.UpdateMonitoringStatusDescription();
                    this.LoadWarehouseStockGrid();
                }
                catch( Exception exc )
                {
                    Due_WPFUtils.GuiErrorMessageBox( _log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia di configurazione", exc );
                }
            }
            ) );

            return true;
        }      

        private void HookStorageStockCalculationBTN_Click( object sender, RoutedEventArgs e )
        {
            this.Dispatcher.Invoke( new MyDelegate( () => 
            {
                try
                {
                    // The dialog defaults to No; only an explicit Yes changes the tracking mode.
                    if( System.Windows.MessageBox.Show( "Sei sicuro di volere abilitare il tracciamento delle giacenze del database ?" + Environment.NewLine + "Abilitando il tracciamento, le giacenze saranno in carico ai triggers del database",
                                                                                                    "Abilitazione tracciamento",
                                                                                                    MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No ) == MessageBoxResult.Yes )
                    {
                        // Order matters: the mode is changed first, then the label and the grid
                        // read it again. If hooking throws, both refreshes are skipped and the
                        // error box is shown.
                        this.HookStorageStockCalculation();
                        this.UpdateMonitoringStatusDescription();
                        this.LoadWarehouseStockGrid();
                    }
                }
                catch( Exception exc )
                {
                    Due_WPFUtils.GuiErrorMessageBox( _log, "Errore di aggancio", "Impossibile agganciare correttamente il tracciamento delle giacenze di magazzino", exc );
                }
            }
            ) ); 
        }

        private void UnHookStorageStockCalculationBTN_Click( object sender, RoutedEventArgs e )
        {
            this.Dispatcher.Invoke( new MyDelegate( () => 
            {
                try
                {      
                    if( System.Windows.MessageBox.Show( "Sei sicuro di volere disabilitare il tracciamento delle giacenze del database ?" + Environment.NewLine + "Disabilitando il tracciamento, le giacenze saranno in carico al DUE.",
                                                                                                    "Disabilitazione tracciamento",
                                                                                                    MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No ) == MessageBoxResult.Yes )
                    {
                        // Mirror of the hook handler: switch to application-side calculation, then
                        // reload the label and the grid.
                        this.UnHookStorageStockCalculation();
                        this.UpdateMonitoringStatusDescription();
                        this.LoadWarehouseStockGrid();
                    }
                }
                catch( Exception exc )
                {
                    Due_WPFUtils.GuiErrorMessageBox( _log, "Errore di aggancio", "Impossibile agganciare correttamente il tracciamento delle giacenze di magazzino", exc );
                }
            }
            ) ); 
        }

        /// <summary>
        /// Refresh only; no state is changed.
        /// </summary>
        private void UpdateBTN_Click( object sender, RoutedEventArgs e )
        {
            this.Dispatcher.Invoke( new MyDelegate( () => 
            {
                try
                {      
                    this.UpdateMonitoringStatusDescription();
                    this.LoadWarehouseStockGrid();
                }
                catch( Exception exc )
                {
                    Due_WPFUtils.GuiErrorMessageBox( _log, "Errore di aggiornamento", "Impossibile ricaricare correttamente le giacenze di magazzino", exc );
                }
            }
            ) ); 
        }

        private void RecalculateStorageStockCalculationBTN_Click( object sender, RoutedEventArgs e )
        {
            this.Dispatcher.Invoke( new MyDelegate( () =>
            {
                try
                {
                    // Recalculation is allowed only while triggers track stock. Otherwise an
                    // explanatory box is shown with no exception, and return leaves only this
                    // lambda, so nothing is recalculated.
                    if( this.CatalogManager.IsCatalogStorageStockMonitoringHooked() == false )
                    {
                        Due_WPFUtils.GuiErrorMessageBox( _log, "Impossibile procedere", 
                                        "E' possibile procedere con il ricalcolo delle giacenze solo se il tracciamento è eseguito tramite triggers",
                                        "Clicca su 'Abilita tracciamento' per consentire il ricacolo giacenze", null, true );
                        return;
                    }

                    if( System.Windows.MessageBox.Show( "Sei sicuro di volere ricalcolare le giacenze del database ?" + Environment.NewLine + "Le modifiche eseguite non saranno reversibili.",
                                                                                                    "Ricalcolo giacenze",
                                                                                                    MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No ) == MessageBoxResult.Yes )
                    {
                        // The stock values change but the tracking mode does not, so only the grid
                        // is reloaded, not the status label.
                        this.CatalogManager.RecalculateStorageStockCalculation( true );
                        this.LoadWarehouseStockGrid();

                    }
                }
                catch( Exception exc )
                {
                    Due_WPFUtils.GuiErrorMessageBox( _log, "Errore di ricalcolo", "Impossibile ricalcolare correttamente le giacenze di magazzino", exc );
                }
            }
            ) );
        }

        private void ResetStorageStockCalculationBTN_Click( object sender, RoutedEventArgs e )
        {
            this.Dispatcher.Invoke( new MyDelegate( () => 
            {
                try
                {
                    // The prompt warns that the reset cannot be undone, so it waits for an
                    // explicit Yes, with No as the default.
                    if( System.Windows.MessageBox.Show( "Sei sicuro di volere azzerare le giacenze del database ?" + Environment.NewLine + "Le modifiche eseguite non saranno reversibili.",
                                                                                                    "Azzeramento giacenze",
                                                                                                    MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No ) == MessageBoxResult.Yes )
                    {
                        // Like recalculation, a reset leaves the tracking mode unchanged, so only
                        // the grid is reloaded.
                        this.CatalogManager.ResetStorageStock();
                        this.LoadWarehouseStockGrid();
                    }
                }
                catch( Exception exc )
                {
                    Due_WPFUtils.GuiErrorMessageBox( _log, "Errore di azzeramento", "Impossibile azzerare correttamente le giacenze di magazzino", exc );
                }
            }
            ) ); 
        }
    }
}
