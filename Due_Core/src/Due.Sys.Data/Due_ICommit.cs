namespace Due.Sys.Data
{
    /// <summary>
    /// A unit of work that is completed by a commit.
    /// </summary>
    public interface Due_ICommit
    {
        void Commit();
    }
}
