/*
 * Shows and toggles the lock on the catalog's current warehouse in a WPF settings panel. The panel
 * is exported through MEF as one shared part and tagged for the Settings and Catalog groups. The
 * Execute command and both button handlers run their work on the UI dispatcher, and each one ends
 * by calling UpdateLockStatusGui so that the label, the message and the button pair show what
 * CatalogManager reports. The lock state lives in CatalogManager, not in this class, and the GUI
 * only reads it back after each change. Any exception inside the dispatched work is caught and
 * shown in an error box instead of reaching the caller.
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
    [PartCreationPolicy(CreationPolicy.Shared)]   
    [Export(typeof(Due_CatalogCurrentWarehouseConfigGUI))]
    [ExportMetadata("Group1", "Catalog")]
    [ExportMetadata("Group0", "Settings")]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("SmallIconUri", @"pack://application:,,,/Due_PluginCatalog;component/Res/Images/CurrentWarehouse.png")]   
    public sealed partial class Due_CatalogCurrentWarehouseConfigGUI :  Due_CatalogBaseGUI ,  Due_IHasDisplayName
    {
        /// <summary>
        /// Logger passed to every error box, so failures in refresh, lock and unlock are logged
        /// against this type.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger( typeof( Due_CatalogCurrentWarehouseConfigGUI ));

        /// <summary>
        /// Parameterless delegate type that gives each lambda a concrete delegate type to pass to
        /// Dispatcher.Invoke.
        /// </summary>
        private delegate void MyDelegate();
        
        public Due_CatalogCurrentWarehouseConfigGUI() 
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Thin wrapper: CatalogManager stores the lock state, and callers must refresh the view
        /// themselves afterwards.
        /// </summary>
        private void LockCurrentWarehouse()
        {
            CatalogManager.LockCurrentWarehouse();
        }

        private void UnLockCurrentWarehouse()
        {
            CatalogManager.UnlockCurrentWarehouse();
        }

        private void UpdateLockStatusGui()
        {
            // The data model is disposed when this block ends; only the warehouse lookup uses it,
            // and the lock query below does not take it.
            using( var dm = this.CatalogManager.GetNewDataModel() )
            {
                var warehouse = this.CatalogManager.GetDefaultWarehouse( dm );

                if( warehouse != null )
                {
                    // Pro mode adds the numeric ID to the label. For example, a warehouse with ID
                    // 3 and code 'A1' shows its name followed by ID = 3 and Codice = 'A1' in
                    // brackets, while other modes show only the name and the code.
                    if( this.UXManager.UserExperienceMode == Due_UXMode.Pro )
                    {
                        this.CurrentWarehouseLBL.Content = string.Format( "Magazzino in uso: {0} (ID = {1}; Codice = '{2}')",
                                                                        warehouse.Magazzino,
                                                                        warehouse.IdMagazzino,
                                                                        warehouse.codice );

                    }
                    else
                    {
                        this.CurrentWarehouseLBL.Content = string.Format( "Magazzino in uso: {0} ({1})",
                                                                       warehouse.Magazzino,                                                                       
                                                                       warehouse.codice );
                    }
                }
                else
                    this.CurrentWarehouseLBL.Content = "MAGAZZINO NON IMPOSTATO !!!";
            }

            // A locked warehouse shows the "change not allowed" text in blue, and an unlocked one
            // shows the "change allowed" text in red.
            bool locked = this.CatalogManager.IsCurrentWarehouseLocked();

            this.MessageLBL.Content = locked ? "La modifica del magazzino corrente non è consentita" : "La modifica del magazzino corrente è consentita";
            this.MessageLBL.Foreground = new SolidColorBrush( locked ? Colors.Blue : Colors.Red);
            // The unlock button follows a fresh lock query, and the lock button always gets the
            // opposite visibility, so exactly one of the two is visible.
            this.UnLockCurrentWarehouseBTN.Visibility = this.CatalogManager.IsCurrentWarehouseLocked() ? Visibility.Visible : Visibility.Collapsed;
            this.LockCurrentWarehouseBTN.Visibility = this.UnLockCurrentWarehouseBTN.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }

        [Due_CommandDelegate( "ExecuteCurrentWarehouse" )]     
        public object Execute( Object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters )
        {
            // Invoke is synchronous, so the refresh has finished, or its error box has been
            // closed, before true is returned.
            this.Dispatcher.Invoke( new MyDelegate( () => 
            {
                try
                {
                    this.UpdateLockStatusGui();
                }
                catch( Exception exc )
                {
                    Due_WPFUtils.GuiErrorMessageBox( _log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia di configurazione", exc );
                }
            }
            ));

            // True is returned even when the refresh failed, because the exception is handled
            // inside the dispatched lambda.
            return true;
        }  
      
        private void LockCurrentWarehouseBTN_Click( object sender, RoutedEventArgs e )
        {
            this.Dispatcher.Invoke( new MyDelegate( () => 
            {
                try
                {
                    // The dialog defaults to No, so pressing Enter leaves the lock unchanged; only
                    // an explicit Yes goes ahead.
                    if( System.Windows.MessageBox.Show( "Sei sicuro di volere abilitare il blocco del magazzino corrente?" + Environment.NewLine + "Abilitando il blocco, gli utenti non saranno in grado di modificare il magazzino in cui operano",
                                                                                                    "Abilitazione blocco",
                                                                                                    MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No ) == MessageBoxResult.Yes )
                    {
                        // If locking throws, the refresh is skipped and the error box reports the
                        // failure, so the label keeps showing the previous state.
                        this.LockCurrentWarehouse();
                        this.UpdateLockStatusGui();
                    }
                }
                catch( Exception exc )
                {
                    Due_WPFUtils.GuiErrorMessageBox( _log, "Errore di blocco", "Impossibile bloccare correttamente la modifica del magazzino corrente", exc );
                }
            }
            ) ); 
        }

        private void UnLockCurrentWarehouseBTN_Click( object sender, RoutedEventArgs e )
        {
            this.Dispatcher.Invoke( new MyDelegate( () => 
            {
                try
                {
                    // Same confirm-then-refresh pattern as locking, again defaulting to No.
                    if( System.Windows.MessageBox.Show( "Sei sicuro di volere disabilitare il blocco del magazzino corrente ?" + Environment.NewLine + "Disabilitando il blocco, gli utenti potranno modificare il database corrente e potenzialmente corrompere le sincronie dati",
                                                        "Disabilitazione blocco",
                                                        MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No ) == MessageBoxResult.Yes )
                    {
                        this.UnLockCurrentWarehouse();
                        this.UpdateLockStatusGui();
                    }
                }
                catch( Exception exc )
                {
                    Due_WPFUtils.GuiErrorMessageBox( _log, "Errore di sblocco", "Impossibile sbloccare correttamente la modifica del magazzino corrente", exc );
                }
            }
            ) ); 
        }
    }
}
