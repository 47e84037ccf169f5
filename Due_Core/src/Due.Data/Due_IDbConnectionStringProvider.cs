namespace Due.Data
{
    /// <summary>
    /// Anything that can give the connection string of the connection it builds.
    /// </summary>
    public interface Due_IDbConnectionStringProvider
    {
        string ConnectionString { get; }
    }
}
