// Replacement for Microsoft.Data.Extensions' connection helpers (not served by any registry):
// CreateConnectionScope opens a closed connection for the life of the scope and closes it again.
using System;
using System.Data;
using System.Data.Common;

namespace Microsoft.Data.Extensions
{
    public static class DataExtensions
    {
        /// <summary>
        /// Opens the connection if it is closed; disposing the scope closes it only if this scope
        /// opened it, so a connection the caller opened stays open.
        /// </summary>
        public static IDisposable CreateConnectionScope(this DbConnection connection)
        {
            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }
            return new OpenConnectionLifetime(connection);
        }

        private sealed class OpenConnectionLifetime : IDisposable
        {
            private readonly DbConnection _connection;
            private readonly bool _closeOnDispose;

            internal OpenConnectionLifetime(DbConnection connection)
            {
                _connection = connection;
                _closeOnDispose = connection.State == ConnectionState.Closed;
                if (_closeOnDispose)
                {
                    _connection.Open();
                }
            }

            public void Dispose()
            {
                if (_closeOnDispose && _connection.State != ConnectionState.Closed)
                {
                    _connection.Close();
                }
            }
        }
    }
}
