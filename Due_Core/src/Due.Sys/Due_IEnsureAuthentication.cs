namespace Due.Sys
{
    /// <summary>
    /// A client of a remote service that signs in (again) when it is not authenticated.
    /// </summary>
    public interface Due_IEnsureAuthentication
    {
        void EnsureAuthentication();
    }
}
