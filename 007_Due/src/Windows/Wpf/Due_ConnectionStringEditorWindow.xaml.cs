/*
 * Window that hosts the connection string editor control, fills it at construction and closes
 * itself once the editor reports a saved connection; its dialog result says whether the connection
 * manager can now produce a connection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Due.Sys;
using Due.Data;
using Due.Windows.Wpf;
using Due.Utils;
using System.ComponentModel.Composition;
using System.Data.SqlClient;


namespace Due.Windows.Wpf
{
    [
    Export(typeof(Due_IConnectionStringEditor)),
    PartCreationPolicy(CreationPolicy.Shared),
    ExportMetadata("GuiType", "WPF")
    ]
    public partial class Due_ConnectionStringEditorWindow : Window, Due_IConnectionStringEditor
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_ErrorWindow));

        #region CONSTRUCTOR
        public Due_ConnectionStringEditorWindow()
        {
            // inizializzo gli oggetti grafici
            this.InitializeComponent();

            // Errors are reported at once, and Execute fills the editor with the available
            // connection type editors before the window is shown.
            editor.ReportErrorsImmediately = true;
            editor.ConnectionGenerationStarted += new EventHandler(editor_ConnectionGenerationStarted);
            editor.ConnectionGenerationCompleted += new EventHandler(editor_ConnectionGenerationCompleted);
            editor.ConnectionGenerationCanceled += new EventHandler(editor_ConnectionGenerationCanceled);

            editor.Execute(this, null, null);
        }
        #endregion


        private void editor_ConnectionGenerationStarted(object sender, EventArgs e)
        {
            // Cleared so this window no longer stays above other windows once generation starts.
            Topmost = false;
        }

        private void editor_ConnectionGenerationCanceled(object sender, EventArgs e)
        {
        }
        private void editor_ConnectionGenerationCompleted(object sender, EventArgs e)
        {
            // The main-window link is cleared before Close, since under
            // ShutdownMode.OnMainWindowClose closing the main window would end the application.
            if (Application.Current.MainWindow == this)
            {
                Application.Current.MainWindow = null;

                // se sono stato chiamato dopo la sequenza di avvio initialized dell'app (come ad es. un flight plan per la test)
                // resetto il  shutdownmode che nel codice misera di apertura app ho cambiato in * ExplicitShutdown *
                if (!Due_ApplicationStaticEnvironment.IsShuttingDown)                
                    Application.Current.ShutdownMode = System.Windows.ShutdownMode.OnMainWindowClose;
            }

            this.Close();

        }




        #region PROPERTIES OVERRIDE
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // imposto il risultato del dialog
            try
            {
                // True only when the editor and its connection manager exist and the manager
                // returns a connection. Setting DialogResult throws InvalidOperationException if
                // the window was not opened with ShowDialog; that, like a failing
                // GetNewConnection, is logged as a warning and closing continues.
                DialogResult =
                    editor != null &&
                    editor.ConnectionManager != null &&
                    editor.ConnectionManager.GetNewConnection() != null;
            }
            catch (Exception ex)
            {
                _log.Warn(ex);
            }

            // base
            base.OnClosing(e);
        }
        #endregion
    }
}
