/*
 * Declares a keyed collection of authorization sets that can be enumerated, cloned, written to and
 * read from XML, and that answers either for an identity or for a user name with its roles.
 */
using System;
using System.Collections.Generic;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// The authorization sets of an item, one per mapping key ("read", "write", ...).
    /// </summary>
    public interface MITEBEX_IAuthorizationMapping : IEnumerable<KeyValuePair<string, MITEBEX_IAuthorizationSet>>, MITEBEX_IXmlSerializableDeserializable, ICloneable
    {
        MITEBEX_IAuthorizationSet this[string mappingKey] { get; }
        bool Contains(string mappingKey);
        void Add(string mappingKey, MITEBEX_IAuthorizationSet set);
        void Clear();
        MITEBEX_AuthorizationAction EvaluateAuthorization(string mappingKey, MITEBEX_IIdentityProfile identity);
        MITEBEX_AuthorizationAction GetUserAuthorization(string mappingKey, string username, string[] roles);
    }
}
