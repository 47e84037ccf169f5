namespace FenreTix.Classes.DesignPatterns.Provider
{
    /// <summary>
    /// What happens when the dynamic metadata of an item cannot be loaded.
    /// </summary>
    public enum MITEBEX_DynamicMetadataFailedLoadBehaviour
    {
        /// <summary>The failure is ignored.</summary>
        DoConsumeExceptions = 0,
        /// <summary>The failure is logged as a warning.</summary>
        LogWarning
    }
}
