/*
 * Declares storage of authorization rules per item code: a whole rules document can be read or
 * replaced, one user or role can be set to an action, and the stored answer for a user or role can
 * be read as an action, as allowed, denied or unspecified tests, or listed for all entries as a
 * data set.
 */
using System.Data;
using System.Xml;
using FenreTix.Classes.Codes;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// Keeps the per-item authorization rules of a data source: for each item, which users and
    /// roles are allowed, denied or not named.
    /// </summary>
    public interface MITEBEX_IAuthorizationManager
    {
        XmlDocument GetAuthorizationRulesXmlDocument(MITEBEX_ICode code);
        void SetAuthorizationRulesXmlDocument(MITEBEX_ICode code, XmlDocument xmlDom);
        DataSet GetAllUsersAuthorizationsDataSet(MITEBEX_ICode code);
        DataSet GetAllRolesAuthorizationsDataSet(MITEBEX_ICode code);
        void SetUserAuthorization(MITEBEX_ICode code, string entity, MITEBEX_AuthorizationAction authorizationAction);
        void SetRoleAuthorization(MITEBEX_ICode code, string entity, MITEBEX_AuthorizationAction authorizationAction);
        /// <summary>
        /// The boolean overloads express the same setting as three flags instead of an action
        /// value.
        /// </summary>
        void SetUserAuthorization(MITEBEX_ICode code, string entity, bool isAllowed, bool isDenied, bool isUnspecified);
        void SetRoleAuthorization(MITEBEX_ICode code, string entity, bool isAllowed, bool isDenied, bool isUnspecified);
        bool IsUserAllowed(MITEBEX_ICode code, string username);
        bool IsRoleAllowed(MITEBEX_ICode code, string role);
        bool IsUserDenied(MITEBEX_ICode code, string username);
        bool IsRoleDenied(MITEBEX_ICode code, string role);
        bool IsUserUnspecified(MITEBEX_ICode code, string username);
        bool IsRoleUnspecified(MITEBEX_ICode code, string role);
        MITEBEX_AuthorizationAction GetUserAuthorization(MITEBEX_ICode code, string username);
        MITEBEX_AuthorizationAction GetRoleAuthorization(MITEBEX_ICode code, string role);
    }
}
