// Stand-in (not product code): the sign-in roles of the web shop site. The users named in the
// "administrators" attribute of its web.config entry (comma separated) are in the Administrators
// role, which the products catalogue service asks for; nobody else has a role.
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Web.Security;

namespace FenreTix.WebBonesSite
{
    public class MITEBEX_WebBonesSiteRoleProvider : RoleProvider
    {
        private const string AdministratorsRole = "Administrators";
        private string[] _administrators = new string[0];

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(string.IsNullOrEmpty(name) ? "MITEBEX_WebBonesSiteRoleProvider" : name, config);
            string csv = config != null ? config["administrators"] : null;
            _administrators = (csv ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
        }

        public override string ApplicationName { get; set; }

        public override string[] GetRolesForUser(string username)
        {
            return IsUserInRole(username, AdministratorsRole) ? new[] { AdministratorsRole } : new string[0];
        }

        public override bool IsUserInRole(string username, string roleName)
        {
            return roleName == AdministratorsRole && _administrators.Contains(username, StringComparer.OrdinalIgnoreCase);
        }

        public override bool RoleExists(string roleName) { return roleName == AdministratorsRole; }
        public override string[] GetAllRoles() { return new[] { AdministratorsRole }; }
        public override string[] GetUsersInRole(string roleName) { return roleName == AdministratorsRole ? _administrators : new string[0]; }
        public override string[] FindUsersInRole(string roleName, string usernameToMatch) { return GetUsersInRole(roleName).Where(u => u.Contains(usernameToMatch)).ToArray(); }
        public override void CreateRole(string roleName) { throw new NotSupportedException("The site's roles are set in web.config"); }
        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole) { throw new NotSupportedException("The site's roles are set in web.config"); }
        public override void AddUsersToRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException("The site's roles are set in web.config"); }
        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException("The site's roles are set in web.config"); }
    }
}
