namespace FenreTix.Classes.Security
{
    /// <summary>
    /// Something that works as an identity of its own rather than the caller's.
    /// </summary>
    public interface MITEBEX_IImpersonated
    {
        MITEBEX_IIdentityProfile Identity { get; }
    }
}
