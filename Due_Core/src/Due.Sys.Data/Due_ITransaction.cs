namespace Due.Sys.Data
{
    /// <summary>
    /// A unit of work that is begun and, when it fails, rolled back (see <see cref="Due_ICommit"/>
    /// for its completion).
    /// </summary>
    public interface Due_ITransaction
    {
        void Begin();

        void Rollback();
    }
}
