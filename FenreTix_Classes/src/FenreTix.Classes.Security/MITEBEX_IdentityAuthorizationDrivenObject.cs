namespace FenreTix.Classes.Security
{
    /// <summary>
    /// An object that decides itself what an identity may do with it under a mapping key
    /// ("read", "write", ...).
    /// </summary>
    public interface MITEBEX_IdentityAuthorizationDrivenObject
    {
        MITEBEX_AuthorizationAction EvaluateAuthorization(string mappingKey, MITEBEX_IIdentityProfile identity);
    }
}
