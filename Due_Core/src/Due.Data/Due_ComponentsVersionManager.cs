using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using Due.Sys;
using log4net;

namespace Due.Data
{
    /// <summary>
    /// Versions of the installed components, kept in the ComponentsVersions table of the
    /// database of the pool's connection manager.
    /// </summary>
    public class Due_ComponentsVersionManager : Due_BaseManager
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_ComponentsVersionManager));

        private Due_ConnectionManager ConnectionManager
        {
            get
            {
                return Due_ManagersPool.GetManager<Due_ConnectionManager>();
            }
        }

        /// <summary>
        /// Removes every stored component version, so that the components write them again. It
        /// runs at every application start: a database that cannot be reached is logged, and the
        /// start goes on.
        /// </summary>
        public void DeleteAllComponentsVersions()
        {
            try
            {
                using (SqlConnection connection = GetOpenConnection())
                using (SqlCommand command = new SqlCommand("DELETE FROM ComponentsVersions", connection))
                {
                    int deleted = command.ExecuteNonQuery();
                    _log.InfoFormat("Deleted {0} components versions", deleted);
                }
            }
            catch (Exception ex)
            {
                _log.Error("Cannot delete the components versions", ex);
            }
        }

        /// <summary>
        /// A checksum of the stored components versions: each row's values, as text, give an MD5
        /// whose first 8 bytes are added up, so the result does not depend on the row order and
        /// changes with any version change.
        /// </summary>
        public long GetIncrementalVersionChecksum()
        {
            long checksum = 0;

            using (SqlConnection connection = GetOpenConnection())
            using (SqlCommand command = new SqlCommand("SELECT * FROM ComponentsVersions", connection))
            using (SqlDataReader reader = command.ExecuteReader())
            using (MD5 md5 = MD5.Create())
            {
                while (reader.Read())
                {
                    StringBuilder row = new StringBuilder();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        row.Append(Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture)).Append('|');
                    }

                    byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(row.ToString()));
                    unchecked
                    {
                        checksum += BitConverter.ToInt64(hash, 0);
                    }
                }
            }

            return checksum;
        }

        private SqlConnection GetOpenConnection()
        {
            Due_ConnectionManager connectionManager = this.ConnectionManager;
            if (connectionManager == null)
                throw new InvalidOperationException("Cannot access the components versions without a valid connection manager");

            SqlConnection connection = connectionManager.GetNewSqlConnection();
            connection.Open();
            return connection;
        }
    }
}
