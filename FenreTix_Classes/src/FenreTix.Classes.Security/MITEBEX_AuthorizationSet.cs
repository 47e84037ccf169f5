/*
 * Keeps an ordered list of allow and deny rules, each with the user and role names it covers, and
 * answers by walking the list until a rule names the user or one of its roles. Rules enter only
 * through FromXmlNode, which keeps the XML order because that order decides the outcome;
 * SerializeIntoXmlNode writes them back and Clone rebuilds a copy from that XML form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// Allow/deny rules written as in a web.config authorization section:
    /// &lt;allow users="anna,*" roles="Editors"/&gt; &lt;deny users="?"/&gt;. "*" names every user,
    /// "?" the anonymous one. The first rule that names the user or one of its roles decides;
    /// when none does, the answer is None.
    /// </summary>
    [Serializable]
    public class MITEBEX_AuthorizationSet : MITEBEX_XmlSerializableDeserializable, MITEBEX_IAuthorizationSet
    {
        private const string _allowTagName = "allow";
        private const string _denyTagName = "deny";
        private const string _usersAttributeName = "users";
        private const string _rolesAttributeName = "roles";

        private sealed class Rule
        {
            public bool Allow;
            public string[] Users;
            public string[] Roles;
        }

        private readonly List<Rule> _rules = new List<Rule>();

        /// <summary>
        /// Trims each comma-separated entry and drops blank ones, so "anna, ,Editors" gives
        /// ["anna", "Editors"]; a missing attribute yields an empty array, which keeps Users and
        /// Roles non-null.
        /// </summary>
        private static string[] Split(string csv)
        {
            if (string.IsNullOrEmpty(csv))
                return new string[0];
            return csv.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
        }

        private static bool Names(Rule rule, string username, string[] roles)
        {
            // A null or empty user name counts as anonymous, so "?" matches it; "*" matches every
            // user, anonymous included.
            bool anonymous = string.IsNullOrEmpty(username) || username == MITEBEX_IdentityProfile.AnonymousUsername;
            foreach (string u in rule.Users)
            {
                if (u == "*" || (u == "?" && anonymous) || string.Equals(u, username, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            // Roles are compared case-insensitively and only when the caller passes roles; with
            // null roles a rule can match through its users alone.
            return roles != null && rule.Roles.Any(r => roles.Contains(r, StringComparer.OrdinalIgnoreCase));
        }

        public MITEBEX_AuthorizationAction GetUserAuthorization(string username, string[] roles)
        {
            foreach (Rule rule in _rules)
            {
                // Example: with <allow roles="Editors"/><deny users="*"/>, anna holding "editors"
                // gets Allow from the first rule while bob with no roles falls through to DENY;
                // this method returns only Allow, DENY or None.
                if (Names(rule, username, roles))
                    return rule.Allow ? MITEBEX_AuthorizationAction.Allow : MITEBEX_AuthorizationAction.DENY;
            }
            return MITEBEX_AuthorizationAction.None;
        }

        public object Clone()
        {
            MITEBEX_AuthorizationSet clone = new MITEBEX_AuthorizationSet();
            // The copy is read from fresh XML, so it shares no rule objects or arrays with this
            // set.
            clone.FromXmlNode(ToXmlNode());
            return clone;
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            XmlDocument doc = parentNode.OwnerDocument ?? (XmlDocument)parentNode;
            foreach (Rule rule in _rules)
            {
                XmlElement e = doc.CreateElement(rule.Allow ? _allowTagName : _denyTagName);
                // Empty lists are left out rather than written as empty attributes; such a rule
                // reads back with empty lists and names nobody.
                if (rule.Users.Length > 0)
                    e.SetAttribute(_usersAttributeName, string.Join(",", rule.Users));
                if (rule.Roles.Length > 0)
                    e.SetAttribute(_rolesAttributeName, string.Join(",", rule.Roles));
                parentNode.AppendChild(e);
            }
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            _rules.Clear();
            foreach (XmlNode child in nodo.ChildNodes)
            {
                XmlElement e = child as XmlElement;
                // Other elements, text and comments are skipped; tag names are compared
                // case-sensitively, so <Allow> is ignored.
                if (e == null || (e.Name != _allowTagName && e.Name != _denyTagName))
                    continue;
                _rules.Add(new Rule
                {
                    Allow = e.Name == _allowTagName,
                    Users = Split(e.GetAttribute(_usersAttributeName)),
                    Roles = Split(e.GetAttribute(_rolesAttributeName))
                });
            }
        }
    }
}
