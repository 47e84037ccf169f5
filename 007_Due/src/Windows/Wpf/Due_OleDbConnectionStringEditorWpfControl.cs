/*
 * Provides the WPF editor for OLE DB connections, with provider, data source, user name and
 * password fields. Initialize parses an existing string into the fields and falls back to the
 * Access default provider. CheckParameters rejects empty fields, and GetNewConnection assembles an
 * OLE DB string and creates the connection through Due_DbUtils. The OK, Cancel and Test buttons
 * either call into the base class or use these methods, and they show any exception in an error
 * box.
 */
namespace Due.Windows.Wpf
{
    using System.Windows;
    using System.Windows.Controls;
    using Due.Utils;
    using Due.Sys;
    using log4net;
    using Due.Data;
    using Due.Windows.Forms;
    using System.Data;

    /// <summary>
    /// Interaction logic for Due_OleDbConnectionStringEditorWpfControl.xaml
    /// </summary>
    public partial class Due_OleDbConnectionStringEditorWpfControl : Due_ConnectionStringEditorBaseWpfControl
    {
        private static ILog _log = LogManager.GetLogger(typeof(Due_OleDbConnectionStringEditorWpfControl));

        /// <summary>
        /// The highest of the three editors' values; the entity editor returns 100 and the SQL
        /// editor 200.
        /// </summary>
        public override int ViewPriority
        {
            get
            {
                return 300;
            }
        }

        public Due_OleDbConnectionStringEditorWpfControl()
        {
            InitializeComponent();
        }

        public override Due_DbConnectionTypeAliases ConnectionTypeAlias
        {
            get
            {
                return Due_DbConnectionTypeAliases.OLE_DB;
            }
        }

        /// <summary>
        /// If parsing fails, the fields keep their previous text. The provider is set to
        /// Due_DbUtils.AccessDefaultProvider only while it is still empty, so a parsed or typed
        /// provider is never replaced.
        /// </summary>
        public override void Initialize(string initializationData)
        {
            base.Initialize(initializationData);
            string provider;
            string dataSource;
            string username;
            string password;

            if (Due_DbUtils.TryParseOleDbConnectionString(initializationData, out provider, out dataSource, out username, out password))
            {
                ProviderTB.Text = provider;
                DataSourceTB.Text = dataSource;
                UsernameTB.Text = username;
                PasswordTB.Text = password;
            }
            if (!ProviderTB.Text.HasContent())
                ProviderTB.Text = Due_DbUtils.AccessDefaultProvider;
        }
        private void CancelBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception from raising the cancel event or from its subscribers is shown
                // with its message appended rather than rethrown.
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
                // A failure while raising the completion event is reported the same way, keeping
                // the editor open for correction.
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
                // Validating first means an empty field yields its own message. Otherwise the
                // built connection is checked, and success is reported in a message box.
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

        /// <summary>
        /// Only the first field failing HasContent is reported, since each check throws. The fields
        /// are checked only for content, not for format.
        /// </summary>
        protected override void CheckParameters()
        {
            base.CheckParameters();
            if (!ProviderTB.Text.HasContent()) throw new System.InvalidOperationException("E' necessario specificare un provider");
            if (!DataSourceTB.Text.HasContent()) throw new System.InvalidOperationException("E' necessario specificare una sorgente dati, o nome di file di database");
            if (!UsernameTB.Text.HasContent()) throw new System.InvalidOperationException("E' necessario specificare un nome utente");
            if (!PasswordTB.Text.HasContent()) throw new System.InvalidOperationException("E' necessario specificare una password");
        }

        /// <summary>
        /// Uses the field text as it stands, without validation, and tags the result with the
        /// OLE_DB alias.
        /// </summary>
        public override IDbConnection GetNewConnection()
        {
            var constring = Due_DbUtils.GetOleDbConnectionString(ProviderTB.Text, DataSourceTB.Text, UsernameTB.Text, PasswordTB.Text);
            return Due_DbUtils.GetNewConnection(constring, Due_DbConnectionTypeAliases.OLE_DB);
        }
    }
}
