namespace FenreTix.Classes.Trace
{
    /// <summary>
    /// The handle of a tracked document of a product release (its licence agreement).
    /// </summary>
    public class MITEBEX_TrackingHandler
    {
    }
}
