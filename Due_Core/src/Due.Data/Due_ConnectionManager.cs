using System;
using System.Data;
using System.Data.EntityClient;
using System.Data.SqlClient;
using Due.Sys;
using Due.Utils;

namespace Due.Data
{
    /// <summary>
    /// The application's source of database connections. Connections come from the connection
    /// provider when one is set (e.g. the bootstrapper's registry provider); otherwise they are
    /// built from the stored connection type (assembly qualified name) and connection string,
    /// the pair that the connection editors save: the settings GlobalConnectionStringType and
    /// GlobalConnectionString.
    /// </summary>
    public class Due_ConnectionManager : Due_BaseManager, Due_IConnectionManager
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_ConnectionManager));

        private Due_IDbConnectionProvider _connectionProvider;

        public Due_ConnectionManager()
        {
        }

        public Due_ConnectionManager(Due_IDbConnectionProvider connectionProvider)
        {
            SetConnectionProvider(connectionProvider);
        }

        /// <summary>
        /// Hands the connection generation to the given provider (null goes back to the stored
        /// connection type and string).
        /// </summary>
        public void SetConnectionProvider(Due_IDbConnectionProvider connectionProvider)
        {
            _connectionProvider = connectionProvider;
        }

        public string ConnectionType
        {
            get { return Due_SettingsUtils.GetSimpleSetting(ManagerConfigurationSettings, "GlobalConnectionStringType"); }
            set { ManagerConfigurationSettings["GlobalConnectionStringType"] = value; }
        }

        public string ConnectionString
        {
            get { return Due_SettingsUtils.GetSimpleSetting(ManagerConfigurationSettings, "GlobalConnectionString"); }
            set { ManagerConfigurationSettings["GlobalConnectionString"] = value; }
        }

        public bool IsDelegatingConnectionGeneration
        {
            get { return Due_StringUtils.HasContent(ConnectionType) && Due_StringUtils.HasContent(ConnectionString); }
        }

        /// <summary>
        /// A new, unopened connection of the configured kind.
        /// </summary>
        public IDbConnection GetNewConnection()
        {
            if (_connectionProvider != null)
            {
                return _connectionProvider.GetNewConnection();
            }

            if (!IsDelegatingConnectionGeneration)
            {
                throw new InvalidOperationException("Cannot create a connection: neither a connection provider nor a connection type and string are configured");
            }

            Type connectionType = Type.GetType(ConnectionType, true);
            IDbConnection result = (IDbConnection)Activator.CreateInstance(connectionType);
            result.ConnectionString = ConnectionString;
            return result;
        }

        /// <summary>
        /// A new, unopened SQL Server connection to the configured database (the store connection
        /// when the configured connection is an entity connection).
        /// </summary>
        public SqlConnection GetNewSqlConnection()
        {
            using (IDbConnection connection = GetNewConnection())
            {
                return new SqlConnection(GetProviderConnectionString(connection));
            }
        }

        /// <summary>
        /// A new entity connection to the configured database for the given ObjectContext type,
        /// whose model metadata ships in the type's assembly as &lt;TypeName&gt;.csdl/.ssdl/.msl.
        /// </summary>
        public EntityConnection GetNewEntityConnection(Type contextType)
        {
            if (contextType == null)
            {
                throw new ArgumentNullException("contextType");
            }

            string providerConnectionString;
            using (IDbConnection connection = GetNewConnection())
            {
                providerConnectionString = GetProviderConnectionString(connection);
            }

            EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder();
            builder.Provider = "System.Data.SqlClient";
            builder.ProviderConnectionString = providerConnectionString;
            builder.Metadata = GetEntityMetadata(contextType);
            if (_log.IsDebugEnabled) { _log.DebugFormat("New entity connection for {0}", contextType.Name); }
            return new EntityConnection(builder.ToString());
        }

        /// <summary>
        /// Metadata of the model of the given context: resources &lt;TypeName&gt;.csdl, .ssdl and
        /// .msl of the context's assembly.
        /// </summary>
        public static string GetEntityMetadata(Type contextType)
        {
            string assemblyName = contextType.Assembly.GetName().Name;
            return string.Format("res://{0}/{1}.csdl|res://{0}/{1}.ssdl|res://{0}/{1}.msl", assemblyName, contextType.Name);
        }

        /// <summary>
        /// The SQL Server connection string behind a connection: the provider connection string
        /// of an entity connection, the connection string itself of a SQL connection.
        /// </summary>
        public static string GetProviderConnectionString(IDbConnection connection)
        {
            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }
            if (connection is EntityConnection)
            {
                return new EntityConnectionStringBuilder(connection.ConnectionString).ProviderConnectionString;
            }
            if (connection is SqlConnection)
            {
                return connection.ConnectionString;
            }
            throw new InvalidOperationException("Cannot get a SQL Server connection from a " + connection.GetType().Name);
        }
    }
}
