/*
 * Provides the WPF editor for ENTITY-type connections, with fields for server, database, user
 * name, password and data model name. Initialize fills the fields by parsing an existing
 * connection string. CheckParameters rejects empty fields, and GetNewConnection turns the field
 * text into a connection through Due_DbUtils. The button handlers build on these: the test button
 * validates, builds and checks a connection, while OK and Cancel raise the base class's completion
 * and cancel events. The search buttons fill the server and database fields using SQL Server
 * Management Objects. Every handler catches exceptions and shows them through
 * Due_WPFUtils.GuiErrorMessageBox instead of letting them reach WPF.
 */
namespace Due.Windows.Wpf
{
    using System.Windows;
    using System.Windows.Controls;
    using Due.Utils;
    using Due.Sys;
    using log4net;
    using Due.Data;
    using System.Data;
    using Microsoft.SqlServer.Management.Smo;
    using Due.Windows.Forms;

    /// <summary>
    /// Interaction logic for Due_EntityConnectionStringEditorWpfControl.xaml
    /// </summary>
    public partial class Due_EntityConnectionStringEditorWpfControl : Due_ConnectionStringEditorBaseWpfControl
    {
        /// <summary>
        /// A single logger shared by all instances is passed to every error and message box, so
        /// failures from any editor instance are logged under one category.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_EntityConnectionStringEditorWpfControl));

        public Due_EntityConnectionStringEditorWpfControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The SQL and OLE DB editors return 200 and 300, so this editor has the lowest value of
        /// the three.
        /// </summary>
        public override int ViewPriority
        {
            get
            {
                return 100;
            }
        }

        public override Due_DbConnectionTypeAliases ConnectionTypeAlias
        {
            get
            {
                return Due_DbConnectionTypeAliases.ENTITY;
            }
        }

        /// <summary>
        /// The base initialization runs first, then the string is split into its five parts. If
        /// parsing fails, the fields keep whatever they already held, so a bad string does not
        /// clear earlier input.
        /// </summary>
        public override void Initialize(string initializationData)
        {
            base.Initialize(initializationData);

            string dataModelName;
            string server;
            string dbName;
            string username;
            string password;

            if (Due_DbUtils.TryParseEntityConnectionString(initializationData, out server, out dbName, out username, out password, out dataModelName))
            {
                ServerTB.Text = server;
                DbNameTB.Text = dbName;
                UsernameTB.Text = username;
                PasswordTB.Text = password;
                ModelNameTB.Text = dataModelName;
            }

            // Applies the default model name whenever neither the parsed string nor earlier input
            // supplied one, which includes the case where parsing failed.
            if (!ModelNameTB.Text.HasContent())
                ModelNameTB.Text = Due_DbUtils.EntityDefaultDataModelName;
        }

        /// <summary>
        /// The base checks run first, so their message takes precedence. The fields are then
        /// checked in order, and only the first one failing HasContent is reported, because the
        /// thrown InvalidOperationException ends the check.
        /// </summary>
        protected override void CheckParameters()
        {
            base.CheckParameters();
            if (!ServerTB.Text.HasContent()) throw new System.InvalidOperationException("E' necessario specificare un server");
            if (!DbNameTB.Text.HasContent()) throw new System.InvalidOperationException("E' necessario specificare un nome di database");
            if (!UsernameTB.Text.HasContent()) throw new System.InvalidOperationException("E' necessario specificare un nome utente");
            if (!PasswordTB.Text.HasContent()) throw new System.InvalidOperationException("E' necessario specificare una password");
            if (!ModelNameTB.Text.HasContent()) throw new System.InvalidOperationException("E' necessario specificare un nome modello");
        }

        /// <summary>
        /// Handles the three outcomes of a server search. If nothing is found, a message is shown
        /// and the field is left unchanged. If there is exactly one row, its Name is written
        /// straight into the field's text. If there are several, the table becomes the field's data
        /// context, with Name used as both the display and the selected value.
        /// </summary>
        private void SetAvailableServersOnGui(DataTable servers)
        {
            if (servers == null || servers.Rows.Count == 0)
            {
                MessageBox.Show("Nessun server di database trovato. Configurare la connessione manualmente");
                return;
            }
            if (servers.Rows.Count == 1)
            {
                DataRow row = servers.Rows[0];
                ServerTB.Text = row["Name"].ToString();
                return;
            }
            ServerTB.DataContext = servers;
            ServerTB.DisplayMemberPath = "Name";
            ServerTB.SelectedValuePath = "Name";
        }

        /// <summary>
        /// Builds the entity string from the current field text without validating it. Callers that
        /// want specific messages for empty fields call CheckParameters first, as TestBTN_Click
        /// does.
        /// </summary>
        public override IDbConnection GetNewConnection()
        {
            var constring = Due_DbUtils.GetEntityConnectionString(ServerTB.Text, DbNameTB.Text, UsernameTB.Text, PasswordTB.Text, ModelNameTB.Text);
            return Due_DbUtils.GetNewConnection(constring, Due_DbConnectionTypeAliases.ENTITY);
        }
        private void LoadFromRegistryBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.LoadSettingsFromRegistry();
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di lettura registro", "Non è possibile ottenere un valore valido dal registro per la stringa di connessione", ex, this.ReportErrorsImmediately);
            }
        }

        private void LoadFromFileBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var fd = new Microsoft.Win32.OpenFileDialog();
                var result = fd.ShowDialog();
                // ShowDialog returns a nullable bool, and only an explicit true, meaning the user
                // picked a file, continues.
                if (result == true && result.HasValue)
                {
                    // Once Due_SettingsHandler has loaded the file, the global connection string
                    // is read back and passed through Initialize, so the fields show the imported
                    // value.
                    var sir = Due_SettingsHandler.LoadSettingsFromFile(fd.FileName, true, null);
                    var constring = GetSimpleSetting("GlobalConnectionString");
                    Initialize(constring);
                    // The summary reports the handler's loaded, discarded and total counts, plus
                    // the fixed number of keys the handler skips by default.
                    var msg = $"Importazione configurazione completata:\r\n-Parametri importati = {sir.Loaded}\r\n-Parametri scartati = {sir.Discarded}\r\n-Parametri in lista di esclusione = {Due_SettingsHandler.DefaultSkippedKeysCount}\r\n-Parametri totali = {sir.Total}\r\nAffinché le modifiche siano rese effettive, potrebbe essere necessario riavviare l'applicazione";
                    MessageBox.Show(msg, "Impostazioni recuperate");
                }
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Caricamento impostazioni", "Impossibile recuperare le impostazioni dal file indicato", ex, this.ReportErrorsImmediately);
            }
        }
        private void CancelBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception thrown while raising the cancel event, including one from a
                // subscriber, is caught here and shown with its message appended.
                this.OnConnectionGenerationCanceled(this, e);
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di annullamento generazione connessione", "Non è possibile annullare la generazione della stringa di connessionecon i dati forniti. " + ex.Message, ex, this.ReportErrorsImmediately);
            }
        }

        private void OkBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The same applies to the completion event: a failure in the base method or in a
                // subscriber is shown here instead of propagating.
                this.OnConnectionGenerationCompleted(this, e);
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di salvataggio connessione", "Non è possibile salvare la connessione con i dati forniti. " + ex.Message, ex, this.ReportErrorsImmediately);
            }
        }
        private void TestBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Validation comes before building the connection, so an empty field produces its
                // own message rather than an error from the connection layer.
                this.CheckParameters();
                var connection = this.GetNewConnection();
                Due_DbUtils.CheckConnection(connection);
                Due_UserWpfControl.ShowMessage(_log, "Test eseguito", "Test eseguito con successo.\r\nLa connessione è valida");
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di test connessione", "Non è possibile testare la connessione con i dati forniti. " + ex.Message, ex, this.ReportErrorsImmediately);
            }
        }

        private void AutomaticLocalSearchBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Passing true limits the SMO enumeration to local instances, whereas the network
                // button passes false.
                var sdr = SmoApplication.EnumAvailableSqlServers(true);
                SetAvailableServersOnGui(sdr);
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di ricerca server di database", "Non è possibile trovare un server di database locale. " + ex.Message, ex, this.ReportErrorsImmediately);
            }
        }

        private void AutomaticNetworkSearchBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var sdr = SmoApplication.EnumAvailableSqlServers(false);
                SetAvailableServersOnGui(sdr);
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di ricerca server di database", "Non è possibile trovare un server di database nella rete. " + ex.Message, ex, this.ReportErrorsImmediately);
            }
        }

        private void ServerTB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
        /// <summary>
        /// Lists the databases on the server named in ServerTB. Because LoginSecure is false, SQL
        /// Server authentication is used with the typed user name and password. The database
        /// collection becomes DbNameTB's data context, with Name as both the display and the
        /// selected value.
        /// </summary>
        private void AutomaticDbSearchBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var sc = new Microsoft.SqlServer.Management.Common.ServerConnection();
                sc.ServerInstance = ServerTB.Text;
                sc.LoginSecure = false;
                sc.Login = UsernameTB.Text;
                sc.Password = PasswordTB.Text;
                var server = new Server(sc);
                DbNameTB.DataContext = server.Databases;
                DbNameTB.DisplayMemberPath = "Name";
                DbNameTB.SelectedValuePath = "Name";
            }
            catch (System.Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di ricerca database nel server", "Non è possibile trovare un database nel server selezionato. Verifica che nome utente e password siano validi. " + ex.Message, ex, this.ReportErrorsImmediately);
            }
        }

    }
}
