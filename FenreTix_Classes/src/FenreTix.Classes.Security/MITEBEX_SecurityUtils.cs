using System.Collections.Generic;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// Helpers on authorizations.
    /// </summary>
    public static class MITEBEX_SecurityUtils
    {
        /// <summary>
        /// The items the identity may use under <paramref name="mappingKey"/>: an item that decides
        /// its own authorization is kept unless it answers None or DENY; other items are kept.
        /// </summary>
        public static List<T> FilterByIdentityAuhorization<T>(T[] items, string mappingKey, MITEBEX_IIdentityProfile identity)
        {
            List<T> allowed = new List<T>();
            if (items == null)
                return allowed;
            foreach (T item in items)
            {
                MITEBEX_IdentityAuthorizationDrivenObject o = item as MITEBEX_IdentityAuthorizationDrivenObject;
                if (o != null)
                {
                    MITEBEX_AuthorizationAction action = o.EvaluateAuthorization(mappingKey, identity);
                    if (action == MITEBEX_AuthorizationAction.None || action == MITEBEX_AuthorizationAction.DENY)
                        continue;
                }
                allowed.Add(item);
            }
            return allowed;
        }
    }
}
