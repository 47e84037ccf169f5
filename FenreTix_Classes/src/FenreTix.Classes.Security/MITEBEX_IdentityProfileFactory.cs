using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// Builds the identity of a user name, with the roles the role sub system gives it.
    /// </summary>
    public static class MITEBEX_IdentityProfileFactory
    {
        /// <summary>
        /// The identity of <paramref name="username"/>. Without a role sub system the identity has
        /// no roles, or, when <paramref name="throwOnError"/> is set, the call throws.
        /// </summary>
        public static MITEBEX_IIdentityProfile GetNewInstance(string username, MITEBEX_IRoleSubSystem roleSubSystem, bool throwOnError)
        {
            if (roleSubSystem == null)
            {
                if (throwOnError)
                    throw new MITEBEX_InvalidOperationException(1500, "Cannot build the identity of '" + username + "' without a role sub system");
                return new MITEBEX_IdentityProfile(username, new string[0]);
            }
            return new MITEBEX_IdentityProfile(username, roleSubSystem.Provider);
        }
    }
}
