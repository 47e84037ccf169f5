namespace FenreTix.Classes.DesignPatterns.Provider
{
    /// <summary>
    /// How a provider keeps an item it loads or creates in its cache.
    /// </summary>
    public enum MITEBEX_CacheBehaviour
    {
        /// <summary>The item is not kept: every read loads it from its data source.</summary>
        None = 0,
        /// <summary>The provider's default (CacheManaged).</summary>
        Default,
        /// <summary>The item is kept and served from the cache.</summary>
        CacheManaged,
        /// <summary>A kept item is served only while it is the one stored; else it is loaded again.</summary>
        CachedItemMustBeCurrent,
        /// <summary>The item is loaded again and the cache renewed.</summary>
        Renew
    }
}
