using System;
using System.Data;
using System.Data.SqlClient;
using Due.Utils;

namespace Due.Data
{
    /// <summary>
    /// Hands out new SQL Server connections on a given connection string.
    /// </summary>
    public class Due_SqlConnectionProvider : Due_IDbConnectionProvider
    {
        public string ConnectionString { get; set; }

        public IDbConnection GetNewConnection()
        {
            if (!ConnectionString.HasContent())
                throw new InvalidOperationException("Cannot create a connection without a connection string");

            return new SqlConnection(ConnectionString);
        }
    }
}
