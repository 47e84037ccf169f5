using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Due.Data;
using Due.Utils;

namespace Due.BootStrapper {
	public partial class Due_BootStrapperWorkFlow {
		/// <summary>
		/// Suffix of the copies on which the database update is simulated.
		/// </summary>
		private const string SIMULATION_DATABASE_SUFFIX = "_UpgradeSimulation";

		/// <summary>
		/// Copies every database selected by BackupDatabasesRegEx on the server of the instance's
		/// registry connection, and returns the names of the copies (null when the connection
		/// fails, which the caller treats as a failed simulation).
		/// </summary>
		private List<string> CloneDatabases() {
			Due_SqlRegistryCurrentApplicationInstanceConnectionProvider connectionProvider =
				new Due_SqlRegistryCurrentApplicationInstanceConnectionProvider(ProductExecutableFolderName);

			using (SqlConnection connection = connectionProvider.GetNewConnection() as SqlConnection) {
				if (!Due_DbUtils.CheckConnectionSafe(connection)) {
					_log.Error("Can not connect to Sql Server to clone the databases.");
					return null;
				}

				connection.Open();

				List<string> clones = new List<string>();
				foreach (string databaseName in SqlServerBackupRestoreManager.GetUserDatabases(connection)) {
					if (!BackupDatabasesRegEx.IsMatch(databaseName) || databaseName.EndsWith(SIMULATION_DATABASE_SUFFIX, StringComparison.OrdinalIgnoreCase)) {
						continue;
					}

					string cloneName = databaseName + SIMULATION_DATABASE_SUFFIX;
					_log.InfoFormat("Cloning database '{0}' as '{1}' for the update simulation...", databaseName, cloneName);
					SqlServerBackupRestoreManager.CloneDatabase(connection, databaseName, cloneName);
					clones.Add(cloneName);
				}

				return clones;
			}
		}
	}
}
