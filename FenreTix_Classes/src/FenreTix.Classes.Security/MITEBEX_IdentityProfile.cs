using System;
using System.Web.Security;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// An identity built from a user name; its roles come from the role provider given.
    /// </summary>
    [Serializable]
    public class MITEBEX_IdentityProfile : MITEBEX_IIdentityProfile
    {
        /// <summary>The user name of the super administrator identity.</summary>
        public const string SuperAdministratorUsername = "superadministrator";
        /// <summary>The role every super administrator holds.</summary>
        public const string AdministratorsRole = "Administrators";
        /// <summary>The user name of the anonymous identity.</summary>
        public const string AnonymousUsername = "anonymous";

        private readonly string _username;
        private readonly string[] _roles;

        public MITEBEX_IdentityProfile(string username, string[] roles)
        {
            _username = username ?? string.Empty;
            _roles = roles ?? new string[0];
        }

        /// <summary>Builds the identity of <paramref name="username"/> with the roles the provider gives it.</summary>
        public MITEBEX_IdentityProfile(string username, RoleProvider roleProvider)
            : this(username, roleProvider != null && !string.IsNullOrEmpty(username) ? roleProvider.GetRolesForUser(username) : new string[0])
        {
        }

        public string Username
        {
            get { return _username; }
        }

        public string CodeString
        {
            get { return _username; }
        }

        public string Name
        {
            get { return _username; }
        }

        public string[] Roles
        {
            get { return _roles; }
        }

        /// <summary>The identity the framework's own operations run as: it holds the administrators role.</summary>
        public static MITEBEX_IdentityProfile CreateSuperAdministrator()
        {
            return new MITEBEX_IdentityProfile(SuperAdministratorUsername, new[] { AdministratorsRole });
        }

        /// <summary>The identity of a visitor that is not signed in: no roles.</summary>
        public static MITEBEX_IdentityProfile CreateAnonymousUser()
        {
            return new MITEBEX_IdentityProfile(AnonymousUsername, new string[0]);
        }

        public override string ToString()
        {
            return _username;
        }
    }
}
