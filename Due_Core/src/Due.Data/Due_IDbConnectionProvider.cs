using System.Data;

namespace Due.Data
{
    /// <summary>
    /// Anything that can hand out a new database connection (connection manager, registry
    /// providers, connection string editors).
    /// </summary>
    public interface Due_IDbConnectionProvider
    {
        /// <summary>
        /// Returns a new, unopened connection; the caller owns it and must dispose it.
        /// </summary>
        IDbConnection GetNewConnection();
    }
}
