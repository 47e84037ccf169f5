using System;
using System.Data.Objects;
using System.Linq;
using Due.Utils;
using FenreTix.Classes.Web;
using Due_SyncToolWebServerWSClient.Due_SyncToolWS;
using Due.Sys;
using Due.SyncTool.Web;
using Due.Data;
using System.Data;
using System.Data.SqlClient;
using log4net;
using Due.Web.WS;
using SyncToolClient = Due_SyncToolWebServerWSClient.Due_SyncToolWS.SyncToolClient;

namespace Due.SyncTool
{
    /// <summary>
    /// Rappresenta un gestore delle operazioni riguardanti i client
    /// </summary>
    [Due_ManagerPoolability(false)]
    public sealed class Due_SyncToolClientsManager : Due_EntitiesBaseProvider<Due_EntitiesDM>
    {

        #region membri statici di classe

        /// <summary>
        /// Restituisce la chiave del setting che contiene l'ID del client corrente
        /// </summary>
        public const string SyncToolClientIDSettingsKey = "SyncToolClientID";

        /// <summary>
        /// Restituisce la chiave del setting che contiene lo username del client corrente
        /// </summary>
        public const string SyncToolClientUsernameSettingsKey = "SyncToolClientUsername";
        #endregion

        #region metodi di istanza

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="client">Il web service client</param>
        public Due_SyncToolClientsManager(Due_IWebServiceClient client)
        {
            if (client == null)
            {
                // After construction WebServiceClient is never null, so members can use it without
                // checks.
                throw new ArgumentNullException("client", "Cannot initialize without a valid web service client");
            }
            else
            {
                _client = client;
            }
        }

        /// <summary>
        /// Restituisce o imposta il timeout di servizio in ms
        /// </summary>
        public int ServiceTimeoutMilliseconds
        {
            get
            {
                // Default is 180000 ms, that is three minutes, used when the setting is absent.
                return GetAbsoluteSetting<int>("ServiceTimeoutMilliseconds", 180000);
            }
            set
            {
                // An unchanged value is neither written nor raises PropertyChanged.
                if (GetAbsoluteSetting<int>("ServiceTimeoutMilliseconds", 180000) == value)
                {
                    return;
                }
                SetAbsoluteSetting("ServiceTimeoutMilliseconds", value);
                OnPropertyChanged("ServiceTimeoutMilliseconds");
            }
        }

        Due_IWebServiceClient _client;

        /// <summary>
        /// Restituisce il service client
        /// </summary>
        public Due_IWebServiceClient WebServiceClient
        {
            get
            {
                return _client;
            }
        }

        /// <summary>
        /// Rimossa un client dal webservice remoto
        /// </summary>
        public void RemoveClient(string serviceBaseUri, string serviceUsername, string servicePassword, string usernameToDelete)
        {
            // Each call opens a new proxy and logs in again. Login or URI failures throw before
            // anything is removed.
            var proxy = GetNewLoggedInProxy(serviceUsername, servicePassword, serviceBaseUri);
            proxy.Service.RemoveClient(usernameToDelete);
        }

        /// <summary>
        /// Restituisce un proxy del service loggato
        /// </summary>
        private Due_SyncToolWebServiceProxy GetNewLoggedInProxy(string serviceUsername, string servicePassword, string serviceBaseUri)
        {
            // il service uri deve essere valorizzato
            if (!serviceBaseUri.HasContent())
            {
                // Validation happens before any network call, so a bad URI fails fast without
                // contacting the service.
                var msg = "Cannot use a null or empty service base uri";
                _log.Error(msg);
                throw new InvalidOperationException(msg);
            }

            // l'endpoint del punto base non deve terminare con la parte di endpoint di default
            if (serviceBaseUri.EndsWith(".asmx") || serviceBaseUri.EndsWith(".aspx") || serviceBaseUri.EndsWith(".ashx") || serviceBaseUri.EndsWith(".asp"))
            {
                // Only a base URI is accepted, because GetServiceFullUri appends the endpoint. The
                // suffix test is case-sensitive.
                var msg = string.Format("Cannot use a full service uri '{0}'. A base service uri must be specified", serviceBaseUri);
                _log.Error(msg);
                throw new InvalidOperationException(msg);
            }

            // restituisce il service remoto
            var webServiceUri = WebServiceClient.GetServiceFullUri(serviceBaseUri);

            // prepara il service remoto
            Due_SyncToolWebServiceProxy proxy = new Due_SyncToolWebServiceProxy(webServiceUri, ServiceTimeoutMilliseconds);

            // esegue il login e verifica che sia riuscito
            if (!proxy.Service.Login(serviceUsername, servicePassword))
            {
                // Login and IsAuthenticated are separate checks; either failure throws
                // InvalidOperationException with the URI and user in the message.
                string msg = string.Format("Login failed to service at {0} for user {1}", webServiceUri, serviceUsername);
                _log.Error(msg);
                throw new InvalidOperationException(msg);
            }

            if (!proxy.Service.IsAuthenticated())
            {
                var msg = string.Format("Authentication failed after login to service at {0} for user {1}", webServiceUri, serviceUsername);
                _log.Error(msg);
                throw new InvalidOperationException(msg);
            }

            return proxy;
        }

        #region riprese informazioni base

        /// <summary>
        /// Restituisce gli username dei client dal webservice remoto
        /// </summary>
        public string[] GetClientsUsernamesList(string serviceBaseUri, string serviceUsername, string servicePassword)
        {
            // login al service remoto
            var proxy = GetNewLoggedInProxy(serviceUsername, servicePassword, serviceBaseUri);
            return proxy.Service.GetClientsUsernamesList();
        }

        /// <summary>
        /// Restituisce tutti gli username dal webservice remoto
        /// </summary>
        public string[] GetAllUsernamesList(string serviceBaseUri, string serviceUsername, string servicePassword)
        {
            // login al service remoto
            var proxy = GetNewLoggedInProxy(serviceUsername, servicePassword, serviceBaseUri);
            return proxy.Service.GetAllUsernamesList();
        }

        /// <summary>
        /// Restituisce le email dei client dal webservice remoto
        /// </summary>
        public string[] GetClientsEmailsList(string serviceBaseUri, string serviceUsername, string servicePassword)
        {
            // login al service remoto
            var proxy = GetNewLoggedInProxy(serviceUsername, servicePassword, serviceBaseUri);
            return proxy.Service.GetClientsEmailsList();
        }

        /// <summary>
        /// Resituisce i client dal Webservice remoto
        /// </summary>
        public SyncToolClient[] GetRemoteClients()
        {
            // Uses the URI and credentials already held by WebServiceClient.
            return GetRemoteClients(WebServiceClient.ServiceBaseUri, WebServiceClient.ServiceUid, WebServiceClient.ServicePwd);
        }

        /// <summary>
        /// Resituisce i client dal Webservice remoto
        /// </summary>
        public SyncToolClient[] GetRemoteClients(string serviceBaseUri, string serviceUsername, string servicePassword)
        {
            // login al service remoto
            var proxy = GetNewLoggedInProxy(serviceUsername, servicePassword, serviceBaseUri);

            // resitutuisce i client dal webservice remoto
            return proxy.Service.GetClientsStateList();
        }

        /// <summary>
        /// Rimuove safe un client dal web service client
        /// </summary>
        public bool SafeRemoveClient(string serviceBaseUri, string serviceUsername, string servicePassword, string usernameToDelete)
        {
            try
            {
                // Any exception, including login or URI validation, is logged and turned into
                // false; nothing propagates.
                RemoveClient(serviceBaseUri, serviceUsername, servicePassword, usernameToDelete);
                return true;
            }
            catch (Exception exc)
            {
                _log.Error("RemoveClient", exc);
                return false;
            }

        }
        #endregion

        #region import persistent relationships

        /// <summary>
        /// importa i client dal remoto
        /// </summary>
        /// <param name="updateCurrentUserID"></param>
        public SyncToolClient[] ImportRemoteClients(bool updateCurrentUserID)
        {
            // riprende i client remoti
            var remoteClients = GetRemoteClients();

            // salva al locale
            SaveRemoteClientsToLocal(remoteClients,updateCurrentUserID);

            // Returns the same array that was just saved.
            return remoteClients;
        }

        /// <summary>
        /// salva in locale i client remoti
        /// </summary>
        public void SaveRemoteClientsToLocal(SyncToolClient[] remoteClients, bool updateCurrentUserID)
        {
            if (remoteClients==null)
            {
                // A null array is rejected. An empty one is accepted and leaves the local table
                // empty.
                throw new ArgumentNullException("remoteClients", "Cannot save a null clients array");
            }

            // prepara la connessione
            using (var conn = ConnectionManager.GetNewSqlConnection())
            {
                // apre la connessione
                if (conn.State != ConnectionState.Open)
                {
                    // Fresh connections arrive closed; the state check avoids opening one that is
                    // already open.
                    conn.Open();
                }

                // inizia la transazione
                using (var transaction = conn.BeginTransaction(IsolationLevel.Serializable))
                {
                    // cancellazione dei record se esistono
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Transaction = transaction;
                    cmd.CommandText = "delete from due_sync.SyncToolClients";
                    // 3600 seconds, that is one hour, for the delete and for each insert.
                    cmd.CommandTimeout = 3600;
                    cmd.ExecuteNonQuery();

                    // insert di ogni record
                    foreach (var stc in remoteClients)
                    {
                        // prepara il comando per l'insert
                        SqlCommand cmdInsert = conn.CreateCommand();
                        cmdInsert.Transaction = transaction;
                        cmdInsert.CommandTimeout = 3600;
                        cmdInsert.CommandText = @"INSERT INTO [due_sync].[SyncToolClients] ([ID],[CreatedOn] ,[CreatedBy] ,[UpdatedOn],[UpdatedBy],[Username],[Email],[IsApproved],[IsLockedOut],[CreateDate],[LastLoginDate],[LastActivityDate])
                          VALUES
                          (@ID,@CreatedOn,@CreatedBy,@UpdatedOn,@UpdatedBy,@Username,@Email,@IsApproved,@IsLockedOut,@CreateDate,@LastLoginDate,@LastActivityDate)";
                        cmdInsert.AddParameter("@ID", stc.ID, DbType.Guid);
                        // Constraint is given the SqlDateTime range (1753-01-01 to 9999-12-31).
                        // For example, an unset DateTime of 0001-01-01 lies outside that range,
                        // which a SQL datetime parameter would reject.
                        cmdInsert.AddParameter("@CreatedOn", stc.CreatedOn.Constraint(System.Data.SqlTypes.SqlDateTime.MinValue.Value, System.Data.SqlTypes.SqlDateTime.MaxValue.Value), DbType.DateTime);
                        cmdInsert.AddParameter("@CreatedBy", stc.CreatedBy, DbType.Int32);
                        cmdInsert.AddParameter("@UpdatedOn", stc.UpdatedOn.Constraint(System.Data.SqlTypes.SqlDateTime.MinValue.Value, System.Data.SqlTypes.SqlDateTime.MaxValue.Value), DbType.DateTime);
                        cmdInsert.AddParameter("@UpdatedBy", stc.UpdatedBy, DbType.Int32);
                        cmdInsert.AddParameter("@Username", stc.Username, DbType.String);
                        cmdInsert.AddParameter("@Email", stc.Email, DbType.String);
                        cmdInsert.AddParameter("@IsApproved", stc.IsApproved, DbType.Boolean);
                        cmdInsert.AddParameter("@IsLockedOut", stc.IsLockedOut, DbType.Boolean);
                        cmdInsert.AddParameter("@CreateDate", stc.CreateDate.Constraint(System.Data.SqlTypes.SqlDateTime.MinValue.Value, System.Data.SqlTypes.SqlDateTime.MaxValue.Value), DbType.DateTime);
                        cmdInsert.AddParameter("@LastLoginDate", stc.LastLoginDate.Constraint(System.Data.SqlTypes.SqlDateTime.MinValue.Value, System.Data.SqlTypes.SqlDateTime.MaxValue.Value), DbType.DateTime);
                        cmdInsert.AddParameter("@LastActivityDate", stc.LastActivityDate.Constraint(System.Data.SqlTypes.SqlDateTime.MinValue.Value, System.Data.SqlTypes.SqlDateTime.MaxValue.Value), DbType.DateTime);

                        // esegue il comando di insert
                        cmdInsert.ExecuteNonQuery();
                    }

                    // esegue il commit della transazione
                    transaction.Commit();
                }
            }

            #region aggiorna l'userid corrente se richiesto

            // Runs after the commit, so a missing username throws with the new client list already
            // saved.
            if (updateCurrentUserID)
            {
                // Built even when Info logging is off, because the exception message below reuses
                // it.
                var remoteClientNamesCsv = remoteClients.Select(rc => rc.Username).ToArray().ToCsv(System.Environment.NewLine).ToString();

                // loga la lista dei client
                if (_log.IsInfoEnabled)
                {
                    _log.Info("Remote clients:\r\n" + remoteClientNamesCsv);
                }

                // verifica che sia presente il nuovo client stesso
                var clientByCodicePostazione = remoteClients.Where(rc => rc.Username == WebServiceClient.ServiceUid).FirstOrDefault();
                if (clientByCodicePostazione == null)
                {
                    throw new InvalidOperationException(string.Format("Cannot update the current user ID, since the username '{0}' was not found into the clients list:\r\n" + remoteClientNamesCsv, WebServiceClient.ServiceUid));
                }

                // setta le informazioni dello username nel service client
                SetCurrentClientUserInfo(clientByCodicePostazione);
            }

            #endregion
        }



        #endregion

        /// <summary>
        /// assegna le informazioni dello username corrente
        /// </summary>
        /// <param name="stc"></param>
        private void SetCurrentClientUserInfo(SyncToolClient stc)
        {
            // ricava il manager dei settings
            using (var dm = GetNewDataModel())
            {
                dm.SetSettingValue(SyncToolClientUsernameSettingsKey, stc.Username);
                // The ID is stored as a Guid string, which the Guid constructor in
                // GetCurrentUserId parses back.
                dm.SetSettingValue(SyncToolClientIDSettingsKey, stc.ID.ToString());
            }
        }

        /// <summary>
        /// restituisce la chiave dell'utente corrente
        /// </summary>
        public Guid? GetCurrentUserId()
        {
            using (var dm = GetNewDataModel())
            {
                // ricava la chiave del client corrente
                string key = dm.GetSettingValue(SyncToolClientIDSettingsKey);

                // restutiusce la chiave relativa
                if (!key.HasContent())
                {
                    // Null means no current station has been recorded yet.
                    return null;
                }
                else
                {
                    // A stored value that is not a valid Guid makes the Guid constructor throw
                    // FormatException.
                    return new Guid(key);
                }
            }
        }

        #endregion

        #region membri privati di istanza

        /// <summary>
        /// Logger per la classe
        /// </summary>
        static readonly ILog _log = LogManager.GetLogger(typeof(Due_SyncToolClientsManager));

        #endregion
    }
}
