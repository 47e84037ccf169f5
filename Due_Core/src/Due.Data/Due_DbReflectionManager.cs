using Due.Sys;

namespace Due.Data
{
    /// <summary>
    /// Manager of the database structure, registered in the managers pool by the web application
    /// start-up and looked up by the sync tool screens; no caller uses any member of it.
    /// </summary>
    public class Due_DbReflectionManager : Due_BaseManager
    {
    }
}
