namespace FenreTix.Classes.Utils
{
    /// <summary>
    /// An object shown in lists by priority (lower first).
    /// </summary>
    public interface MITEBEX_IHasViewPriority
    {
        int ViewPriority { get; }
    }
}
