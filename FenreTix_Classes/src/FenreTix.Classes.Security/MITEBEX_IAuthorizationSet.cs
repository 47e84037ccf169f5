using System;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// The ordered allow/deny rules of one mapping key: the first rule that names the user
    /// (or one of its roles) decides.
    /// </summary>
    public interface MITEBEX_IAuthorizationSet : MITEBEX_IXmlSerializableDeserializable, ICloneable
    {
        MITEBEX_AuthorizationAction GetUserAuthorization(string username, string[] roles);
    }
}
