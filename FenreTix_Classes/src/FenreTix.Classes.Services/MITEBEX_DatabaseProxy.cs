using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Services
{
    /// <summary>
    /// Runs the stored procedures of the site's SQL Server database.
    /// </summary>
    public class MITEBEX_DatabaseProxy
    {
        private readonly string _connectionString;

        public MITEBEX_DatabaseProxy(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Runs the stored procedure with the given parameters (name without "@", value) and gives
        /// its reader; the caller disposes the reader, the command and the connection handed back.
        /// </summary>
        public IDataReader ExecuteReaderCommand(string storedProcedureName, SortedList<string, object> parameters, out IDbCommand comm, out IDbConnection conn)
        {
            if (string.IsNullOrEmpty(_connectionString))
                throw new MITEBEX_InvalidOperationException(1690, "No SQL Server connection is configured to run " + storedProcedureName);
            SqlConnection sqlConn = new SqlConnection(_connectionString);
            SqlCommand sqlComm = sqlConn.CreateCommand();
            sqlComm.CommandText = storedProcedureName;
            sqlComm.CommandType = CommandType.StoredProcedure;
            if (parameters != null)
                foreach (KeyValuePair<string, object> p in parameters)
                    sqlComm.Parameters.AddWithValue("@" + p.Key, p.Value ?? DBNull.Value);
            conn = sqlConn;
            comm = sqlComm;
            sqlConn.Open();
            return sqlComm.ExecuteReader();
        }
    }
}
