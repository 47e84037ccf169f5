/*
 * Stores the allow and deny rules of each item as a small web.config file in one folder and
 * answers every question by reading that file again. Reads start from an empty skeleton document,
 * so an item without a file behaves as having no rules; writes check that the document has the
 * authorization element before saving over the file. SetAuthorization edits the loaded document by
 * taking the entity out of every rule and prepending a rule of its own, so the latest setting
 * comes first and decides. Users and roles are answered separately, each from its own attribute.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.Configuration;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// Keeps the authorization rules of each item as a web.config document
    /// (configuration/system.web/authorization, with allow and deny elements), one file per item
    /// in the folder given. A user or role is allowed when an allow element names it, denied when
    /// a deny element names it, unspecified otherwise.
    /// </summary>
    public class MITEBEX_WebAuthorizationManager : MITEBEX_IAuthorizationManager
    {
        /// <summary>
        /// Example: the code "news/42" is escaped by GetPath to the file name
        /// "news%2F42.web.config", so the code cannot add folders to the path.
        /// </summary>
        private const string _fileExtension = ".web.config";
        private const string _authorizationXPath = "/configuration/system.web/authorization";
        private const string _allowTagName = "allow";
        private const string _denyTagName = "deny";
        private const string _usersAttributeName = "users";
        private const string _rolesAttributeName = "roles";

        private readonly string _folder;
        /// <summary>
        /// Guards each load and each save on this instance; the lock does not reach other instances
        /// or processes using the same folder.
        /// </summary>
        private readonly object _sync = new object();

        public MITEBEX_WebAuthorizationManager(string folder)
        {
            // Only emptiness is checked here; the folder itself is created on the first save.
            if (string.IsNullOrEmpty(folder))
                throw new MITEBEX_ArgumentNullException(1590, "folder", "The web authorization manager needs the folder of its rules");
            _folder = folder;
        }

        private string GetPath(MITEBEX_ICode code)
        {
            if (code == null || string.IsNullOrEmpty(code.Value))
                throw new MITEBEX_ArgumentNullException(1591, "code", "Authorization rules belong to an item code");
            return Path.Combine(_folder, Uri.EscapeDataString(code.Value) + _fileExtension);
        }

        private static XmlDocument NewRulesDocument()
        {
            XmlDocument doc = new XmlDocument();
            // This skeleton is what callers get for an item without a file, and the starting point
            // SetAuthorizationRules fills.
            doc.LoadXml("<configuration><system.web><authorization/></system.web></configuration>");
            return doc;
        }

        private static XmlElement GetAuthorizationElement(XmlDocument doc)
        {
            // SelectSingleNode returns null when the path is missing, which both document methods
            // turn into an exception; the path is case-sensitive and rooted at configuration.
            return (XmlElement)doc.SelectSingleNode(_authorizationXPath);
        }

        #region Documents
        /// <summary>The rules document of the item (an empty one when it has none).</summary>
        public XmlDocument GetAuthorizationRulesXmlDocument(MITEBEX_ICode code)
        {
            string path = GetPath(code);
            lock (_sync)
            {
                XmlDocument doc = NewRulesDocument();
                // Load replaces the skeleton entirely, so a file without the authorization element
                // fails the check below with error 1592; malformed XML throws from Load.
                if (File.Exists(path))
                    doc.Load(path);
                if (GetAuthorizationElement(doc) == null)
                    throw new MITEBEX_InvalidOperationException(1592, "The authorization rules of " + code.Value + " have no " + _authorizationXPath + " element");
                return doc;
            }
        }

        public void SetAuthorizationRulesXmlDocument(MITEBEX_ICode code, XmlDocument xmlDom)
        {
            if (xmlDom == null)
                throw new MITEBEX_ArgumentNullException(1593, "xmlDom", "Cannot set null authorization rules");
            // The document is checked before anything is written, so rejected rules leave the
            // existing file as it was.
            if (GetAuthorizationElement(xmlDom) == null)
                throw new MITEBEX_ArgumentException(1594, "The authorization rules need a " + _authorizationXPath + " element", "xmlDom");
            string path = GetPath(code);
            lock (_sync)
            {
                // CreateDirectory does nothing when the folder already exists.
                Directory.CreateDirectory(_folder);
                xmlDom.Save(path);
            }
        }

        /// <summary>Replaces the rules of the item with the given web.config rules, in their order.</summary>
        public void SetAuthorizationRules(MITEBEX_ICode code, AuthorizationRule[] rules)
        {
            // All existing rules of the item are replaced, not merged; an Allow action becomes an
            // allow element and any other action a deny element.
            if (rules == null)
                throw new MITEBEX_ArgumentNullException(1595, "rules", "Cannot set null authorization rules");
            XmlDocument doc = NewRulesDocument();
            XmlElement authorization = GetAuthorizationElement(doc);
            foreach (AuthorizationRule rule in rules)
            {
                XmlElement e = doc.CreateElement(rule.Action == AuthorizationRuleAction.Allow ? _allowTagName : _denyTagName);
                if (rule.Users.Count > 0)
                    e.SetAttribute(_usersAttributeName, string.Join(",", rule.Users.Cast<string>()));
                if (rule.Roles.Count > 0)
                    e.SetAttribute(_rolesAttributeName, string.Join(",", rule.Roles.Cast<string>()));
                authorization.AppendChild(e);
            }
            SetAuthorizationRulesXmlDocument(code, doc);
        }
        #endregion

        #region Rules of one user or role
        private static bool Names(XmlElement rule, string attributeName, string entity)
        {
            // Splits the attribute on commas and compares each trimmed entry case-insensitively,
            // so users="Anna, bob" names "anna".
            return rule.GetAttribute(attributeName).Split(',')
                .Any(s => string.Equals(s.Trim(), entity, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The action of the first rule that names the entity; users="*" names every user, users="?" the anonymous one.</summary>
        private MITEBEX_AuthorizationAction GetAuthorization(MITEBEX_ICode code, string attributeName, string entity)
        {
            // Wildcards apply only to user questions; for roles, "*" and "?" match only a role
            // literally named so. Example: with <deny users="?"/><allow users="*"/>, "anonymous"
            // gets DENY and "anna" gets Allow from the second rule.
            bool user = attributeName == _usersAttributeName;
            bool anonymous = string.IsNullOrEmpty(entity) || entity == MITEBEX_IdentityProfile.AnonymousUsername;
            // The rules file is loaded again for every question, so each of the Is methods below
            // reads the file.
            foreach (XmlNode n in GetAuthorizationElement(GetAuthorizationRulesXmlDocument(code)).ChildNodes)
            {
                XmlElement rule = n as XmlElement;
                if (rule != null && (Names(rule, attributeName, entity) || (user && (Names(rule, attributeName, "*") || (anonymous && Names(rule, attributeName, "?"))))))
                    return rule.Name == _allowTagName ? MITEBEX_AuthorizationAction.Allow : MITEBEX_AuthorizationAction.DENY;
            }
            return MITEBEX_AuthorizationAction.None;
        }

        /// <summary>Removes the entity from every rule, then (unless None) adds a rule of its own.</summary>
        private void SetAuthorization(MITEBEX_ICode code, string attributeName, string entity, MITEBEX_AuthorizationAction action)
        {
            if (string.IsNullOrEmpty(entity))
                throw new MITEBEX_ArgumentNullException(1596, "entity", "Cannot set the authorization of an unnamed user or role");
            XmlDocument doc = GetAuthorizationRulesXmlDocument(code);
            XmlElement authorization = GetAuthorizationElement(doc);
            // ToArray takes a copy first because rules are removed from the element while the loop
            // runs.
            foreach (XmlElement rule in authorization.ChildNodes.OfType<XmlElement>().ToArray())
            {
                if (!Names(rule, attributeName, entity))
                    continue;
                // Example: setting anna to DENY on <allow users="anna,bob" roles="x"/> leaves
                // users="bob" on that rule, then a <deny users="anna"/> is prepended.
                string rest = string.Join(",", rule.GetAttribute(attributeName).Split(',')
                    .Select(s => s.Trim()).Where(s => s.Length > 0 && !string.Equals(s, entity, StringComparison.OrdinalIgnoreCase)));
                if (rest.Length > 0)
                    rule.SetAttribute(attributeName, rest);
                else
                    rule.RemoveAttribute(attributeName);
                // A rule left naming no user and no role is removed so it does not remain as an
                // empty element.
                if (!rule.HasAttribute(_usersAttributeName) && !rule.HasAttribute(_rolesAttributeName))
                    authorization.RemoveChild(rule);
            }
            if (action != MITEBEX_AuthorizationAction.None)
            {
                // Every action but DENY, including PERMIT and
                // Allow_ExitAndForceOtherRulesExamination, is stored as an allow element, and
                // GetAuthorization later reads it back as plain Allow.
                bool allow = action != MITEBEX_AuthorizationAction.DENY;
                XmlElement e = doc.CreateElement(allow ? _allowTagName : _denyTagName);
                e.SetAttribute(attributeName, entity);
                // Prepending puts the new rule ahead of wildcards: with <deny users="*"/> stored,
                // setting anna to Allow gives <allow users="anna"/><deny users="*"/> and anna is
                // allowed.
                authorization.PrependChild(e);
            }
            SetAuthorizationRulesXmlDocument(code, doc);
        }

        private static MITEBEX_AuthorizationAction ToAction(bool isAllowed, bool isDenied, bool isUnspecified)
        {
            // Unspecified wins over denied and denied over allowed: (true, true, false) gives
            // DENY, and all three false give None, which only removes the entity's rules.
            if (isUnspecified)
                return MITEBEX_AuthorizationAction.None;
            if (isDenied)
                return MITEBEX_AuthorizationAction.DENY;
            return isAllowed ? MITEBEX_AuthorizationAction.Allow : MITEBEX_AuthorizationAction.None;
        }

        public void SetUserAuthorization(MITEBEX_ICode code, string entity, MITEBEX_AuthorizationAction authorizationAction)
        {
            SetAuthorization(code, _usersAttributeName, entity, authorizationAction);
        }

        public void SetRoleAuthorization(MITEBEX_ICode code, string entity, MITEBEX_AuthorizationAction authorizationAction)
        {
            SetAuthorization(code, _rolesAttributeName, entity, authorizationAction);
        }

        public void SetUserAuthorization(MITEBEX_ICode code, string entity, bool isAllowed, bool isDenied, bool isUnspecified)
        {
            SetAuthorization(code, _usersAttributeName, entity, ToAction(isAllowed, isDenied, isUnspecified));
        }

        public void SetRoleAuthorization(MITEBEX_ICode code, string entity, bool isAllowed, bool isDenied, bool isUnspecified)
        {
            SetAuthorization(code, _rolesAttributeName, entity, ToAction(isAllowed, isDenied, isUnspecified));
        }

        public MITEBEX_AuthorizationAction GetUserAuthorization(MITEBEX_ICode code, string username)
        {
            return GetAuthorization(code, _usersAttributeName, username);
        }

        public MITEBEX_AuthorizationAction GetRoleAuthorization(MITEBEX_ICode code, string role)
        {
            return GetAuthorization(code, _rolesAttributeName, role);
        }

        /// <summary>
        /// GetAuthorization returns only Allow, DENY or None, so each answer makes exactly one of
        /// the three tests true.
        /// </summary>
        public bool IsUserAllowed(MITEBEX_ICode code, string username) { return GetUserAuthorization(code, username) == MITEBEX_AuthorizationAction.Allow; }
        public bool IsRoleAllowed(MITEBEX_ICode code, string role) { return GetRoleAuthorization(code, role) == MITEBEX_AuthorizationAction.Allow; }
        public bool IsUserDenied(MITEBEX_ICode code, string username) { return GetUserAuthorization(code, username) == MITEBEX_AuthorizationAction.DENY; }
        public bool IsRoleDenied(MITEBEX_ICode code, string role) { return GetRoleAuthorization(code, role) == MITEBEX_AuthorizationAction.DENY; }
        public bool IsUserUnspecified(MITEBEX_ICode code, string username) { return GetUserAuthorization(code, username) == MITEBEX_AuthorizationAction.None; }
        public bool IsRoleUnspecified(MITEBEX_ICode code, string role) { return GetRoleAuthorization(code, role) == MITEBEX_AuthorizationAction.None; }
        #endregion

        #region Data sets
        private DataSet GetAllAuthorizationsDataSet(MITEBEX_ICode code, string attributeName, string tableName)
        {
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add(tableName);
            // The authorization column holds the enum values themselves, Allow or DENY; None never
            // appears because only named entities are listed.
            table.Columns.Add("entity", typeof(string));
            table.Columns.Add("authorization", typeof(MITEBEX_AuthorizationAction));
            foreach (XmlNode n in GetAuthorizationElement(GetAuthorizationRulesXmlDocument(code)).ChildNodes)
            {
                XmlElement rule = n as XmlElement;
                if (rule == null)
                    continue;
                // Wildcard entries such as "*" and "?" are listed as literal entities.
                foreach (string entity in rule.GetAttribute(attributeName).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0))
                {
                    // Only the first rule naming an entity counts, as in GetAuthorization; the
                    // filter doubles single quotes so o'neil becomes 'o''neil', and DataTable
                    // comparisons are case-insensitive by default, as Names is.
                    if (table.Select("entity = '" + entity.Replace("'", "''") + "'").Length == 0)
                        table.Rows.Add(entity, rule.Name == _allowTagName ? MITEBEX_AuthorizationAction.Allow : MITEBEX_AuthorizationAction.DENY);
                }
            }
            return ds;
        }

        public DataSet GetAllUsersAuthorizationsDataSet(MITEBEX_ICode code)
        {
            return GetAllAuthorizationsDataSet(code, _usersAttributeName, "users");
        }

        public DataSet GetAllRolesAuthorizationsDataSet(MITEBEX_ICode code)
        {
            return GetAllAuthorizationsDataSet(code, _rolesAttributeName, "roles");
        }
        #endregion
    }
}
