/*
 * Provides the WPF editor for SQL Server connections, with server, database, user name and
 * password fields. Initialize parses an existing string into the fields, and CheckParameters
 * requires all four. GetNewConnection passes them directly to Due_DbUtils.GetNewSqlConnection,
 * without building an intermediate string as the other editors do. The button handlers validate
 * and test the connection or raise the base class's completion and cancel events, and they show
 * any exception in an error box.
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
    using System.Data.SqlClient;

    /// <summary>
    /// Interaction logic for Due_SqlConnectionStringEditorWpfControl.xaml
    /// </summary>
    public partial class Due_SqlConnectionStringEditorWpfControl : Due_ConnectionStringEditorBaseWpfControl
    {
        private static ILog _log = LogManager.GetLogger(typeof(Due_SqlConnectionStringEditorWpfControl));

        public Due_SqlConnectionStringEditorWpfControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sits between the entity editor's 100 and the OLE DB editor's 300.
        /// </summary>
        public override int ViewPriority
        {
            get
            {
                return 200;
            }
        }

        public override Due_DbConnectionTypeAliases ConnectionTypeAlias
        {
            get
            {
                return Due_DbConnectionTypeAliases.SQL;
            }
        }

        /// <summary>
        /// Unlike the entity and OLE DB editors, there is no default to apply, so after a failed
        /// parse all four fields keep their previous text.
        /// </summary>
        public override void Initialize(string initializationData)
        {
            base.Initialize(initializationData);
            string server;
            string dbName;
            string username;
            string password;

            if (Due_DbUtils.TryParseSqlConnectionString(initializationData, out server, out dbName, out username, out password))
            {
                ServerTB.Text = server;
                DbNameTB.Text = dbName;
                UsernameTB.Text = username;
                PasswordTB.Text = password;
            }
        }
        private void CancelBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Exceptions from raising the cancel event or from its subscribers are caught and
                // shown with their message appended.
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
                // Failures while raising the completion event are shown rather than propagated to
                // WPF.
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
                // Checks the fields first so that an empty one gets a specific message before any
                // connection is attempted.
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
        /// The base checks run first. After that, the first empty field among server, database,
        /// user name and password throws, so the user sees one missing field at a time.
        /// </summary>
        protected override void CheckParameters()
        {
            base.CheckParameters();
            if (!ServerTB.Text.HasContent()) throw new System.InvalidOperationException("E' necessario specificare un server");
            if (!DbNameTB.Text.HasContent()) throw new System.InvalidOperationException("E' necessario specificare un nome di database");
            if (!UsernameTB.Text.HasContent()) throw new System.InvalidOperationException("E' necessario specificare un nome utente");
            if (!PasswordTB.Text.HasContent()) throw new System.InvalidOperationException("E' necessario specificare una password");
        }

        /// <summary>
        /// Reads the fields without validating them; callers such as TestBTN_Click run
        /// CheckParameters first.
        /// </summary>
        public override IDbConnection GetNewConnection()
        {
            return Due_DbUtils.GetNewSqlConnection(ServerTB.Text, DbNameTB.Text, UsernameTB.Text, PasswordTB.Text);
        }
    }
}
