using Due.Sys;

namespace Due.MEF
{
    /// <summary>
    /// Manager of the pool that the connection string editor reaches for its MEF exports; the
    /// exports themselves come from the application's MEF container.
    /// </summary>
    public class Due_ExportsManager : Due_BaseManager
    {
    }
}
