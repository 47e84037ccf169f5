using System;
using Due.Sys;
using Due.Windows.Forms;

namespace Due.Data
{
    /// <summary>
    /// Stores a connection type and string as the application's connection: the connection
    /// manager of the pool builds its connections from them from then on.
    /// </summary>
    public class Due_ConnectionSetterFromTypeAndString
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_ConnectionSetterFromTypeAndString));

        /// <summary>
        /// Saves the pair in the connection manager's settings (and the settings themselves); with
        /// dropConnectionProvider the manager leaves any connection provider it was given and uses
        /// the pair.
        /// </summary>
        public void Execute(Type connectionType, string connectionString, bool dropConnectionProvider)
        {
            if (connectionType == null)
            {
                throw new ArgumentNullException("connectionType");
            }
            Due_ConnectionManager connectionManager = Due_ManagersPool.GetManager<Due_ConnectionManager>();
            if (connectionManager == null)
            {
                throw new InvalidOperationException("Cannot save the connection without a connection manager");
            }

            connectionManager.ConnectionType = connectionType.AssemblyQualifiedName;
            connectionManager.ConnectionString = connectionString;
            if (dropConnectionProvider)
            {
                connectionManager.SetConnectionProvider(null);
            }
            Due_SettingsHandler.SaveFromManagersAndReload();
            _log.Info("Connection saved, type " + connectionType.Name);
        }
    }
}
