using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Due.Utils;

namespace Due.Data
{
    /// <summary>
    /// Connection strings (SQL Server, OLE DB, Entity), new connections and commands, checks and
    /// readable descriptions of connections and commands.
    /// </summary>
    public static class Due_DbUtils
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_DbUtils));

        /// <summary>The OLE DB provider proposed for Access databases.</summary>
        public const string AccessDefaultProvider = "Microsoft.Jet.OLEDB.4.0";

        /// <summary>
        /// The name of the main data model (Due_EntitiesDM), whose .csdl/.ssdl/.msl resources an
        /// entity connection string names.
        /// </summary>
        public const string EntityDefaultDataModelName = "Due_EntitiesDM";

        /// <summary>The prefix of the names of the suite's databases.</summary>
        private const string DbNamePrefix = "DD_";

        private static readonly string[] _passwordKeys = { "password", "pwd" };

        #region Connection strings
        /// <summary>
        /// A SQL Server connection string: SQL login when a user name is given, else Windows
        /// authentication. Without a database (null or blank) the login's default one is used.
        /// </summary>
        public static string GetNewSqlConnectionString(string serverOrInstance, string databaseName, string username, string password)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = serverOrInstance ?? string.Empty;
            if (Due_StringUtils.HasContent(databaseName))
                builder.InitialCatalog = databaseName;

            if (Due_StringUtils.HasContent(username))
            {
                builder.UserID = username;
                builder.Password = password ?? string.Empty;
            }
            else
            {
                builder.IntegratedSecurity = true;
            }
            return builder.ConnectionString;
        }

        /// <summary>A SQL Server connection string to the login's default database.</summary>
        public static string GetNewSqlConnectionString(string serverOrInstance, string username, string password)
        {
            return GetNewSqlConnectionString(serverOrInstance, null, username, password);
        }

        /// <summary>An OLE DB connection string (user and password only when a user is given).</summary>
        public static string GetOleDbConnectionString(string provider, string dataSource, string username, string password)
        {
            OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
            builder.Provider = provider ?? string.Empty;
            builder.DataSource = dataSource ?? string.Empty;
            if (Due_StringUtils.HasContent(username))
            {
                builder["User ID"] = username;
                builder["Password"] = password ?? string.Empty;
            }
            return builder.ConnectionString;
        }

        /// <summary>
        /// An entity connection string on the model <paramref name="dataModelName"/>
        /// (res://*/&lt;model&gt;.csdl|.ssdl|.msl) over a SQL Server connection string.
        /// </summary>
        public static string GetEntityConnectionString(string serverOrInstance, string databaseName, string username, string password, string dataModelName)
        {
            SqlConnectionStringBuilder sql = new SqlConnectionStringBuilder(GetNewSqlConnectionString(serverOrInstance, databaseName, username, password));
            sql.MultipleActiveResultSets = true;

            EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder();
            builder.Provider = "System.Data.SqlClient";
            builder.ProviderConnectionString = sql.ConnectionString;
            builder.Metadata = string.Format("res://*/{0}.csdl|res://*/{0}.ssdl|res://*/{0}.msl", dataModelName);
            return builder.ConnectionString;
        }

        /// <summary>
        /// Reads a SQL Server connection string; false (and empty outputs) when it is blank or
        /// not a valid connection string. The user and password are empty with Windows
        /// authentication.
        /// </summary>
        public static bool TryParseSqlConnectionString(string connectionString, out string serverOrInstance, out string databaseName, out string username, out string password)
        {
            serverOrInstance = databaseName = username = password = string.Empty;
            if (!Due_StringUtils.HasContent(connectionString))
                return false;

            try
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
                serverOrInstance = builder.DataSource;
                databaseName = builder.InitialCatalog;
                username = builder.UserID;
                password = builder.Password;
                return true;
            }
            catch (Exception exc) when (exc is ArgumentException || exc is FormatException || exc is KeyNotFoundException)
            {
                if (_log.IsDebugEnabled) _log.Debug("Not a SQL Server connection string", exc);
                serverOrInstance = databaseName = username = password = string.Empty;
                return false;
            }
        }

        /// <summary>Reads an OLE DB connection string; false (and empty outputs) when it is blank or not valid.</summary>
        public static bool TryParseOleDbConnectionString(string connectionString, out string provider, out string dataSource, out string username, out string password)
        {
            provider = dataSource = username = password = string.Empty;
            if (!Due_StringUtils.HasContent(connectionString))
                return false;

            try
            {
                OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder(connectionString);
                provider = builder.Provider;
                dataSource = builder.DataSource;
                username = GetBuilderValue(builder, "User ID", "UID");
                password = GetBuilderValue(builder, "Password", "PWD");
                return true;
            }
            catch (Exception exc) when (exc is ArgumentException || exc is FormatException || exc is KeyNotFoundException)
            {
                if (_log.IsDebugEnabled) _log.Debug("Not an OLE DB connection string", exc);
                provider = dataSource = username = password = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Reads an entity connection string: the SQL Server part and the model named by the
        /// first .csdl resource of the metadata. False (and empty outputs) when it is blank, not
        /// valid, or its provider connection string is not a SQL Server one.
        /// </summary>
        public static bool TryParseEntityConnectionString(string connectionString, out string serverOrInstance, out string databaseName, out string username, out string password, out string dataModelName)
        {
            serverOrInstance = databaseName = username = password = dataModelName = string.Empty;
            if (!Due_StringUtils.HasContent(connectionString))
                return false;

            EntityConnectionStringBuilder builder;
            try
            {
                builder = new EntityConnectionStringBuilder(connectionString);
            }
            catch (Exception exc) when (exc is ArgumentException || exc is FormatException || exc is KeyNotFoundException)
            {
                if (_log.IsDebugEnabled) _log.Debug("Not an entity connection string", exc);
                return false;
            }

            if (!TryParseSqlConnectionString(builder.ProviderConnectionString, out serverOrInstance, out databaseName, out username, out password))
                return false;

            string csdl = (builder.Metadata ?? string.Empty).Split('|')
                .Select(m => m.Trim())
                .FirstOrDefault(m => m.EndsWith(".csdl", StringComparison.OrdinalIgnoreCase));
            if (csdl != null)
            {
                string fileName = csdl.Substring(csdl.LastIndexOf('/') + 1);
                dataModelName = fileName.Substring(0, fileName.Length - ".csdl".Length);
            }
            return true;
        }

        private static string GetBuilderValue(DbConnectionStringBuilder builder, params string[] keys)
        {
            foreach (string key in keys)
            {
                object value;
                if (builder.TryGetValue(key, out value) && value != null)
                    return value.ToString();
            }
            return string.Empty;
        }

        /// <summary>The database name the suite proposes for a company: "DD_" and the name ("ACME" gives "DD_ACME").</summary>
        public static string GetVelroVelDbName(string companyName)
        {
            if (!Due_StringUtils.HasContent(companyName))
                throw new ArgumentException("Cannot name a database without a company name", "companyName");

            StringBuilder sb = new StringBuilder(DbNamePrefix);
            foreach (char c in companyName.Trim())
                sb.Append(char.IsLetterOrDigit(c) ? c : '_');
            return sb.ToString();
        }
        #endregion

        #region Connections and commands
        /// <summary>
        /// A new, unopened connection of the class that the alias stands for, on the given
        /// connection string.
        /// </summary>
        public static IDbConnection GetNewConnection(string connectionString, Due_DbConnectionTypeAliases connectionTypeAlias)
        {
            FieldInfo field = typeof(Due_DbConnectionTypeAliases).GetField(connectionTypeAlias.ToString(), BindingFlags.Public | BindingFlags.Static);
            Due_ConnectionTypeAttribute attribute = Due_ReflectionUtils.GetAttribute<Due_ConnectionTypeAttribute>(field);
            if (attribute == null || attribute.ConnectionType == null)
                throw new InvalidOperationException("No connection class is bound to the connection type " + connectionTypeAlias);

            IDbConnection result = (IDbConnection)Activator.CreateInstance(attribute.ConnectionType);
            result.ConnectionString = connectionString;
            return result;
        }

        /// <summary>A new, unopened SQL Server connection.</summary>
        public static SqlConnection GetNewSqlConnection(string serverOrInstance, string databaseName, string username, string password)
        {
            return new SqlConnection(GetNewSqlConnectionString(serverOrInstance, databaseName, username, password));
        }

        /// <summary>
        /// A new, unopened SQL Server connection to the database of the given connection (the
        /// store connection of an entity connection), independent of it.
        /// </summary>
        public static SqlConnection GetNewSqlConnection(this IDbConnection connection)
        {
            return new SqlConnection(Due_ConnectionManager.GetProviderConnectionString(connection));
        }

        /// <summary>A new command on the connection (no transaction, no parameters).</summary>
        public static IDbCommand GetNewCommand(IDbConnection connection, string commandText, CommandType commandType)
        {
            if (connection == null)
                throw new ArgumentNullException("connection", "Cannot create a command without a connection");

            IDbCommand command = connection.CreateCommand();
            command.CommandText = commandText;
            command.CommandType = commandType;
            return command;
        }

        /// <summary>Adds a parameter (a null value is sent as DBNull) and returns it.</summary>
        public static IDbDataParameter AddParameter(this IDbCommand command, string parameterName, object value, DbType dbType)
        {
            if (command == null)
                throw new ArgumentNullException("command", "Cannot add a parameter to a null command");

            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = parameterName;
            parameter.DbType = dbType;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// Runs the statement on the connection (opened for the call and closed again when it was
        /// closed) and returns the number of rows affected.
        /// </summary>
        public static int ExecuteNonQuery(IDbConnection connection, string commandText, IEnumerable<IDataParameter> parameters, IDbTransaction transaction)
        {
            return Execute(connection, commandText, parameters, transaction, c => c.ExecuteNonQuery());
        }

        /// <summary>ExecuteNonQuery without parameters and transaction.</summary>
        public static int ExecuteNonQuery(string commandText, IDbConnection connection)
        {
            return ExecuteNonQuery(connection, commandText, null, null);
        }

        /// <summary>
        /// Runs the query on the connection (opened for the call and closed again when it was
        /// closed) and returns the first column of the first row, or null.
        /// </summary>
        public static object ExecuteScalar(IDbConnection connection, string commandText, IEnumerable<IDataParameter> parameters, IDbTransaction transaction)
        {
            return Execute(connection, commandText, parameters, transaction, c => c.ExecuteScalar());
        }

        /// <summary>ExecuteScalar converted to <typeparamref name="T"/>; default(T) for no row, null or DBNull.</summary>
        public static T ExecuteScalar<T>(string commandText, IDbConnection connection, IEnumerable<IDataParameter> parameters)
        {
            object value = ExecuteScalar(connection, commandText, parameters, null);
            if (value == null || value is DBNull)
                return default(T);
            if (value is T)
                return (T)value;

            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        private static TResult Execute<TResult>(IDbConnection connection, string commandText, IEnumerable<IDataParameter> parameters, IDbTransaction transaction, Func<IDbCommand, TResult> execute)
        {
            if (connection == null)
                throw new ArgumentNullException("connection", "Cannot execute a command without a connection");

            bool mustClose = connection.State != ConnectionState.Open;
            if (mustClose)
                connection.Open();
            try
            {
                using (IDbCommand command = GetNewCommand(connection, commandText, CommandType.Text))
                {
                    command.Transaction = transaction;
                    if (parameters != null)
                    {
                        foreach (IDataParameter parameter in parameters)
                            command.Parameters.Add(parameter);
                    }

                    if (_log.IsDebugEnabled) _log.Debug("Executing " + DescribeCommand(command, true));
                    return execute(command);
                }
            }
            finally
            {
                if (mustClose)
                    connection.Close();
            }
        }
        #endregion

        #region Checks
        /// <summary>Opens the connection (and closes it again when it was closed): throws when the database can't be reached.</summary>
        public static void CheckConnection(IDbConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection", "Cannot check a null connection");
            if (connection.State == ConnectionState.Open)
                return;

            connection.Open();
            connection.Close();
        }

        /// <summary>CheckConnection that answers false, and logs why, instead of throwing.</summary>
        public static bool CheckConnectionSafe(IDbConnection connection)
        {
            try
            {
                CheckConnection(connection);
                return true;
            }
            catch (Exception exc)
            {
                _log.Warn("Connection check failed on " + (connection == null ? "a null connection" : DescribeConnection(connection)), exc);
                return false;
            }
        }

        /// <summary>True when the SQL Server instance accepts the login (SQL login, or Windows authentication without a user).</summary>
        public static bool CheckConnectionSafe(string serverOrInstance, string username, string password)
        {
            using (SqlConnection connection = GetNewSqlConnection(serverOrInstance, null, username, password))
            {
                return CheckConnectionSafe(connection);
            }
        }

        /// <summary>True when the login can open the given database on the instance (so the database exists).</summary>
        public static bool CheckConnectionToDatabaseSafe(string serverOrInstance, string username, string password, string databaseName)
        {
            if (!Due_StringUtils.HasContent(databaseName))
                return false;

            using (SqlConnection connection = GetNewSqlConnection(serverOrInstance, databaseName, username, password))
            {
                return CheckConnectionSafe(connection);
            }
        }
        #endregion

        #region Names and descriptions
        /// <summary>The name of the database of the connection (the store database of an entity connection); empty when it names none.</summary>
        public static string GetDbName(IDbConnection connection)
        {
            string server, database;
            ReadServerAndDatabase(connection, out server, out database);
            return database;
        }

        /// <summary>The server and database of the connection as "server.database" (e.g. "PC01\SQLEXPRESS.DD_ACME").</summary>
        public static string GetFullDbName(this IDbConnection connection)
        {
            string server, database;
            ReadServerAndDatabase(connection, out server, out database);
            return server + "." + database;
        }

        private static void ReadServerAndDatabase(IDbConnection connection, out string server, out string database)
        {
            if (connection == null)
                throw new ArgumentNullException("connection", "Cannot name the database of a null connection");

            string connectionString = connection.ConnectionString;
            if (connection is EntityConnection)
                connectionString = new EntityConnectionStringBuilder(connectionString).ProviderConnectionString;

            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString ?? string.Empty;
            server = GetBuilderValue(builder, "Data Source", "Server", "Address", "Addr", "Network Address", "DataSource");
            database = GetBuilderValue(builder, "Initial Catalog", "Database");
            if (database.Length == 0 && !(connection is EntityConnection))
                database = connection.Database ?? string.Empty;
        }

        /// <summary>The class and connection string of the connection, with passwords masked.</summary>
        public static string DescribeConnection(this IDbConnection connection)
        {
            if (connection == null)
                return "null connection";
            return connection.GetType().Name + " [" + MaskPasswords(connection.ConnectionString) + "]";
        }

        private static string MaskPasswords(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
                return string.Empty;

            try
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                foreach (string key in builder.Keys.Cast<string>().ToList())
                {
                    if (_passwordKeys.Contains(key, StringComparer.OrdinalIgnoreCase))
                        builder[key] = "*****";
                    else if (string.Equals(key, "provider connection string", StringComparison.OrdinalIgnoreCase))
                        builder[key] = MaskPasswords(Convert.ToString(builder[key], CultureInfo.InvariantCulture));
                }
                return builder.ConnectionString;
            }
            catch (ArgumentException)
            {
                return "(unreadable connection string)";
            }
        }

        /// <summary>
        /// The type and text of the command, then (with <paramref name="includeParameters"/>)
        /// its parameters with their values.
        /// </summary>
        public static string DescribeCommand(this IDbCommand command, bool includeParameters)
        {
            if (command == null)
                return "null command";

            StringBuilder sb = new StringBuilder();
            sb.Append(command.CommandType).Append(": ").Append(command.CommandText);
            if (includeParameters && command.Parameters.Count > 0)
            {
                sb.Append(" (");
                DescribeCommandParameters(command.Parameters.Cast<IDataParameter>(), sb, true, null);
                sb.Append(')');
            }
            return sb.ToString();
        }

        /// <summary>
        /// Appends to <paramref name="sb"/> the parameters whose name without '@' is in
        /// <paramref name="parameterNames"/> (all of them when it is null), separated by ", ":
        /// "ID=5, Name='X'" with <paramref name="includeValues"/>, "ID, Name" without.
        /// </summary>
        public static void DescribeCommandParameters(IEnumerable<IDataParameter> parameters, StringBuilder sb, bool includeValues, IEnumerable<string> parameterNames)
        {
            if (parameters == null || sb == null)
                return;

            HashSet<string> names = parameterNames == null ? null : new HashSet<string>(parameterNames, StringComparer.OrdinalIgnoreCase);
            bool first = true;
            foreach (IDataParameter parameter in parameters)
            {
                if (parameter == null)
                    continue;

                string name = (parameter.ParameterName ?? string.Empty).Replace("@", string.Empty);
                if (names != null && !names.Contains(name))
                    continue;

                if (!first)
                    sb.Append(", ");
                first = false;

                sb.Append(name);
                if (includeValues)
                {
                    sb.Append('=');
                    object value = parameter.Value;
                    if (value == null || value is DBNull)
                        sb.Append("NULL");
                    else if (value is string || value is DateTime || value is Guid)
                        sb.Append('\'').Append(Convert.ToString(value, CultureInfo.InvariantCulture)).Append('\'');
                    else
                        sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
                }
            }
        }
        #endregion
    }
}
