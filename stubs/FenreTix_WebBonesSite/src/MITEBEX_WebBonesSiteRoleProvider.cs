// Stand-in (not product code): the sign-in roles of the web shop site. The users named in the
// "administrators" attribute of its web.config entry (comma separated) are in the Administrators
// role, which the products catalogue service asks for; the roles given to the web users (the users
// web service gives them when it creates a user) are kept in the XML file of the "xmlFileName"
// attribute (one <user name="..." roles="a,b"/> element each).
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using System.Web.Security;
using System.Xml;

namespace FenreTix.WebBonesSite
{
    /// <summary>
    /// Answers role queries from two sources: the per-user roles read from the XML file named in
    /// config, and the Administrators role given to the names in the administrators setting. Each
    /// lookup reloads the file under a lock. AddUsersToRoles merges the new roles into each user's
    /// element and saves the file. Administrators is the only role it reports as existing or lists
    /// members for.
    /// </summary>
    public class MITEBEX_WebBonesSiteRoleProvider : RoleProvider
    {
        private const string AdministratorsRole = "Administrators";
        private string[] _administrators = new string[0];
        private string _fileName;
        private readonly object _sync = new object();

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(string.IsNullOrEmpty(name) ? "MITEBEX_WebBonesSiteRoleProvider" : name, config);
            string csv = config != null ? config["administrators"] : null;
            _administrators = (csv ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
            _fileName = config != null && config["xmlFileName"] != null ? HostingEnvironment.MapPath(config["xmlFileName"]) : null;
        }

        private XmlDocument LoadRoles()
        {
            XmlDocument doc = new XmlDocument();
            if (_fileName != null && File.Exists(_fileName))
                doc.Load(_fileName);
            else
                doc.AppendChild(doc.CreateElement("roles"));
            return doc;
        }

        private XmlElement FindUser(XmlDocument doc, string username)
        {
            return doc.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => string.Equals(e.GetAttribute("name"), username, StringComparison.OrdinalIgnoreCase));
        }

        public override string ApplicationName { get; set; }

        public override string[] GetRolesForUser(string username)
        {
            XmlElement user;
            lock (_sync)
                user = FindUser(LoadRoles(), username);
            string[] roles = user != null ? user.GetAttribute("roles").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
            // User names match ignoring case, but IsUserInRole compares role names exactly.
            return _administrators.Contains(username, StringComparer.OrdinalIgnoreCase) ? roles.Concat(new[] { AdministratorsRole }).ToArray() : roles;
        }

        public override bool IsUserInRole(string username, string roleName)
        {
            return GetRolesForUser(username).Contains(roleName);
        }

        public override bool RoleExists(string roleName) { return roleName == AdministratorsRole; }
        public override string[] GetAllRoles() { return new[] { AdministratorsRole }; }
        public override string[] GetUsersInRole(string roleName) { return roleName == AdministratorsRole ? _administrators : new string[0]; }
        public override string[] FindUsersInRole(string roleName, string usernameToMatch) { return GetUsersInRole(roleName).Where(u => u.Contains(usernameToMatch)).ToArray(); }
        public override void CreateRole(string roleName) { throw new NotSupportedException("The site's roles are set in web.config"); }
        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole) { throw new NotSupportedException("The site's roles are set in web.config"); }
        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            lock (_sync)
            {
                XmlDocument doc = LoadRoles();
                foreach (string username in usernames)
                {
                    XmlElement user = FindUser(doc, username);
                    if (user == null)
                    {
                        user = doc.CreateElement("user");
                        user.SetAttribute("name", username);
                        doc.DocumentElement.AppendChild(user);
                    }
                    user.SetAttribute("roles", string.Join(",", user.GetAttribute("roles").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Union(roleNames)));
                }
                doc.Save(_fileName);
            }
        }
        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException("The site's roles are set in web.config"); }
    }
}
