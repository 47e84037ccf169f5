namespace Due.Data
{
    /// <summary>
    /// The application's connection manager as the connection editors see it: the connection
    /// type (assembly qualified name) and string it builds its connections from.
    /// </summary>
    public interface Due_IConnectionManager : Due_IDbConnectionProvider
    {
        /// <summary>
        /// True when the connections are generated from the stored connection type and string.
        /// </summary>
        bool IsDelegatingConnectionGeneration { get; }
        string ConnectionType { get; }
        string ConnectionString { get; }
    }
}
