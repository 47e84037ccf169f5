namespace FenreTix.Classes.SystemCore
{
    /// <summary>
    /// A web element that works with the running system core.
    /// </summary>
    public interface MITEBEX_IHasWebSystemCore
    {
        MITEBEX_SystemCore SystemCore { get; }
    }
}
