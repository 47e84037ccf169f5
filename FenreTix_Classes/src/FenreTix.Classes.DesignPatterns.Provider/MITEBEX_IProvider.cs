/*
 * Contract for handing out stored items wrapped in item handlers. Each call is passed the identity
 * it acts for. Find and FindAll test predicates against handlers, while GetNewItemInstanceFromType
 * returns a new item that is not wrapped in a handler.
 */
using System;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.DesignPatterns.Provider
{
    /// <summary>
    /// Hands out, in item handlers, the items kept in the data sources of its factories.
    /// </summary>
    public interface MITEBEX_IProvider
    {
        /// <summary>
        /// In MITEBEX_Provider, this overload uses Default cache behaviour and no evaluator.
        /// </summary>
        MITEBEX_IItemHandler GetItem(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity);
        MITEBEX_IItemHandler GetItem(MITEBEX_ICode code, MITEBEX_CacheBehaviour cacheBehaviour, MITEBEX_IItemHandlerEvaluator r, MITEBEX_IIdentityProfile identity);
        bool Exists(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity);
        MITEBEX_IItemHandler[] FindAll(MITEBEX_IIdentityProfile identity);
        /// <summary>
        /// In MITEBEX_Provider, a code found in several sources is visited only once.
        /// </summary>
        MITEBEX_IItemHandler[] FindAll(Predicate<MITEBEX_IItemHandler> match, MITEBEX_IIdentityProfile identity);
        MITEBEX_IItemHandler Find(Predicate<MITEBEX_IItemHandler> match, MITEBEX_IIdentityProfile identity);
        MITEBEX_IFactoryGeneratedObject GetNewItemInstanceFromType(Type itemType, MITEBEX_IIdentityProfile identity);
    }
}
