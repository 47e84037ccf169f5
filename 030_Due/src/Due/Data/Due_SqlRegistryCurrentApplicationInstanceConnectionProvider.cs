/*
 * Builds SQL Server connections from settings stored in the registry. GetNewConnection reads the
 * server, user name and password under the DUE key. It decrypts the password unless the password
 * matches a reserved value or is empty. It then turns the three values into a connection string
 * and wraps it in a new SqlConnection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Due.Crypto;
using Due.Sys;
using Due.Utils;

namespace Due.Data
{
  /// <summary>
  /// Reads the db connection settings from the registry.
  /// </summary>
  public class Due_SqlRegistryCurrentApplicationInstanceConnectionProvider : Due_IDbConnectionProvider
  {
    #region Constructor

    /// <summary>
    /// Creates an instance of this class for the given application name.
    /// </summary>
    public Due_SqlRegistryCurrentApplicationInstanceConnectionProvider(string applicationName)
    {
      if (!applicationName.HasContent())
      {
        throw new ArgumentException("Cannot configure without a valid application name", "applicationName");
      }
      ApplicationName = applicationName;
    }
    #endregion Constructor

    #region Configuration Properties

    public string ApplicationName { get; private set; }

    #endregion Configuration Properties

    #region Idb_ConnectionProvider Implementation

    public IDbConnection GetNewConnection()
    {
      Due_ManagersPool.GetManager<Due_CryptographyManager>();
      string server = Due_SettingsUtils.GetConfigurationValueFromRegistry("DUE", "server");
      string username = Due_SettingsUtils.GetConfigurationValueFromRegistry("DUE", "username");
      string password = Due_SettingsUtils.GetConfigurationValueFromRegistry("DUE", "password");
      // A password equal to the reserved literal, or one without content, is used as stored; any
      // other value is treated as encrypted.
      if (password != "<SUPPORT_PASSWORD>" && password.HasContent())
      {
        password = Due_XorCryptManager.Decrypt(password, "<XOR_KEY>");
      }
      string connString = Due_DbUtils.GetNewSqlConnectionString(server, username, password);
      // The connection is created but not opened, so the caller must open and dispose it.
      SqlConnection result = new SqlConnection(connString);
      return result;
    }

    #endregion Idb_ConnectionProvider Implementation
  }
}
