/*
 * Holds one authorization set per mapping key in a dictionary and answers a question by handing it
 * to the set stored under the key. Sets are added one by one with Add, which rejects null keys,
 * null sets and repeated keys, or rebuilt wholesale by FromXmlNode, which replaces them all.
 * SerializeIntoXmlNode writes one mapping element per key with the set's rules inside, and
 * FromXmlNode reads those elements back, so both rely on the same tag and attribute names below.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// The authorization sets of an item by mapping key; a key without a set answers None.
    /// Written as &lt;mapping key="read"&gt;&lt;allow .../&gt;&lt;/mapping&gt; elements.
    /// </summary>
    [Serializable]
    public class MITEBEX_AuthorizationMapping : MITEBEX_XmlSerializableDeserializable, MITEBEX_IAuthorizationMapping
    {
        private const string _mappingTagName = "mapping";
        private const string _keyAttributeName = "key";

        private readonly Dictionary<string, MITEBEX_IAuthorizationSet> _sets = new Dictionary<string, MITEBEX_IAuthorizationSet>();

        public MITEBEX_IAuthorizationSet this[string mappingKey]
        {
            // Unlike Contains and GetUserAuthorization, the indexer throws for a key with no set
            // (KeyNotFoundException) or for a null key, so check Contains first.
            get { return _sets[mappingKey]; }
        }

        public bool Contains(string mappingKey)
        {
            return mappingKey != null && _sets.ContainsKey(mappingKey);
        }

        public void Add(string mappingKey, MITEBEX_IAuthorizationSet set)
        {
            if (mappingKey == null)
                throw new MITEBEX_ArgumentNullException(1580, "mappingKey", "Cannot add an authorization set without a mapping key");
            if (set == null)
                throw new MITEBEX_ArgumentNullException(1581, "set", "Cannot add a null authorization set");
            // Dictionary.Add throws ArgumentException when the key is already present; only
            // FromXmlNode overwrites an existing key.
            _sets.Add(mappingKey, set);
        }

        public void Clear()
        {
            _sets.Clear();
        }

        /// <summary>What the identity may do under the key (None without an identity or a set).</summary>
        public MITEBEX_AuthorizationAction EvaluateAuthorization(string mappingKey, MITEBEX_IIdentityProfile identity)
        {
            if (identity == null)
                return MITEBEX_AuthorizationAction.None;
            return GetUserAuthorization(mappingKey, identity.Username, identity.Roles);
        }

        public MITEBEX_AuthorizationAction GetUserAuthorization(string mappingKey, string username, string[] roles)
        {
            MITEBEX_IAuthorizationSet set;
            // The null key is tested first because TryGetValue throws on null; an unknown key
            // gives None rather than an exception.
            if (mappingKey == null || !_sets.TryGetValue(mappingKey, out set))
                return MITEBEX_AuthorizationAction.None;
            return set.GetUserAuthorization(username, roles);
        }

        public object Clone()
        {
            MITEBEX_AuthorizationMapping clone = new MITEBEX_AuthorizationMapping();
            // Each set is copied through its own Clone, so the copy can be changed without
            // touching this mapping's sets.
            foreach (KeyValuePair<string, MITEBEX_IAuthorizationSet> kvp in _sets)
                clone.Add(kvp.Key, (MITEBEX_IAuthorizationSet)kvp.Value.Clone());
            return clone;
        }

        public IEnumerator<KeyValuePair<string, MITEBEX_IAuthorizationSet>> GetEnumerator()
        {
            return _sets.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            // When the parent is the XmlDocument itself its OwnerDocument is null, so the document
            // is used to create the elements.
            XmlDocument doc = parentNode.OwnerDocument ?? (XmlDocument)parentNode;
            foreach (KeyValuePair<string, MITEBEX_IAuthorizationSet> kvp in _sets)
            {
                XmlElement e = doc.CreateElement(_mappingTagName);
                e.SetAttribute(_keyAttributeName, kvp.Key);
                kvp.Value.SerializeIntoXmlNode(e);
                parentNode.AppendChild(e);
            }
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            _sets.Clear();
            foreach (XmlNode child in nodo.ChildNodes)
            {
                XmlElement e = child as XmlElement;
                if (e == null || e.Name != _mappingTagName)
                    continue;
                MITEBEX_AuthorizationSet set = new MITEBEX_AuthorizationSet();
                set.FromXmlNode(e);
                // Assigning through the indexer lets a later mapping element with the same key
                // replace an earlier one; an element without a key attribute is stored under the
                // empty string, and every set read here is a MITEBEX_AuthorizationSet whatever
                // type wrote it.
                _sets[e.GetAttribute(_keyAttributeName)] = set;
            }
        }
    }
}
