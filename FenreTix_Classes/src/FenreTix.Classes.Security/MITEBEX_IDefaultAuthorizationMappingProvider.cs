namespace FenreTix.Classes.Security
{
    /// <summary>
    /// Gives the authorization mapping new items start with.
    /// </summary>
    public interface MITEBEX_IDefaultAuthorizationMappingProvider
    {
        MITEBEX_IAuthorizationMapping GetNewDefaultItemsAuthorizationMapping();
    }
}
