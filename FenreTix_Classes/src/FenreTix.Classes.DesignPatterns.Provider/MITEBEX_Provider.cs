using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using log4net;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.DesignPatterns.Provider
{
    /// <summary>
    /// The provider of a provider service: it loads the items from the data sources of its
    /// factories (the first factory whose source holds the code builds the item and the item
    /// reads its XML), keeps them in its cache as the cache behaviour asks, and hands out only
    /// the items the identity may read: an item that decides its own authorization is left out
    /// when it answers None or DENY for "read".
    /// </summary>
    public class MITEBEX_Provider : MITEBEX_IProvider
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_Provider));

        /// <summary>The mapping key the provider checks before handing an item out.</summary>
        public const string ReadMappingKey = "read";

        private readonly List<MITEBEX_IAbstractFactory> _factories = new List<MITEBEX_IAbstractFactory>();
        private readonly Dictionary<string, MITEBEX_IItemHandler> _cache = new Dictionary<string, MITEBEX_IItemHandler>();

        /// <summary>The factories whose data sources the provider reads.</summary>
        public List<MITEBEX_IAbstractFactory> Factories
        {
            get { return _factories; }
        }

        #region New items
        /// <summary>A new item of the given type, built by the first factory that supports it.</summary>
        public MITEBEX_IFactoryGeneratedObject GetNewItemInstanceFromType(Type itemType, MITEBEX_IIdentityProfile identity)
        {
            MITEBEX_IAbstractFactory factory = _factories.FirstOrDefault(f => f.CanGenerateInstancesOfType(itemType));
            if (factory == null)
                throw new MITEBEX_ArgumentException(1540, "No factory of the provider builds items of type " + itemType, "itemType");
            return factory.GetNewItemInstanceFromType(itemType, identity);
        }

        /// <summary>The container of a new item.</summary>
        public MITEBEX_IItemHandler GetNewItemContainer(MITEBEX_IFactoryGeneratedObject item, MITEBEX_CacheBehaviour cacheBehaviour, MITEBEX_IItemHandlerEvaluator r)
        {
            if (item == null)
                return null;
            return new MITEBEX_ItemHandler(item, cacheBehaviour, r);
        }
        #endregion

        #region Reading
        private static bool IsCached(MITEBEX_CacheBehaviour cacheBehaviour)
        {
            return cacheBehaviour == MITEBEX_CacheBehaviour.Default || cacheBehaviour == MITEBEX_CacheBehaviour.CacheManaged;
        }

        private MITEBEX_IAbstractFactory FindFactoryHolding(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity)
        {
            return _factories.FirstOrDefault(f => f.Source.CheckDataExistence(code, identity));
        }

        private MITEBEX_IItemHandler Load(MITEBEX_IAbstractFactory factory, MITEBEX_ICode code, MITEBEX_CacheBehaviour cacheBehaviour, MITEBEX_IItemHandlerEvaluator r, MITEBEX_IIdentityProfile identity)
        {
            XmlNode data = factory.Source.LoadData(code, identity);
            if (data == null)
                return null;
            Type itemType = factory.GetRequestedObjectTypeFromKey(code);
            MITEBEX_IFactoryGeneratedObject item = factory.GetNewItemInstanceFromType(itemType, identity);
            item.FromXmlNode(data);
            return new MITEBEX_ItemHandler(item, cacheBehaviour, r);
        }

        /// <summary>True when the identity may read the item.</summary>
        public static bool CanRead(MITEBEX_IItemHandler handler, MITEBEX_IIdentityProfile identity)
        {
            MITEBEX_IdentityAuthorizationDrivenObject o = handler.DynamicReference as MITEBEX_IdentityAuthorizationDrivenObject;
            if (o == null)
                return true;
            MITEBEX_AuthorizationAction action = o.EvaluateAuthorization(ReadMappingKey, identity);
            return action != MITEBEX_AuthorizationAction.None && action != MITEBEX_AuthorizationAction.DENY;
        }

        public bool Exists(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity)
        {
            if (code == null)
                return false;
            return FindFactoryHolding(code, identity) != null;
        }

        public MITEBEX_IItemHandler GetItem(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity)
        {
            return GetItem(code, MITEBEX_CacheBehaviour.Default, null, identity);
        }

        /// <summary>
        /// The handler of the item with the given code, or null when no data source holds it or
        /// the identity may not read it.
        /// </summary>
        public MITEBEX_IItemHandler GetItem(MITEBEX_ICode code, MITEBEX_CacheBehaviour cacheBehaviour, MITEBEX_IItemHandlerEvaluator r, MITEBEX_IIdentityProfile identity)
        {
            if (code == null)
                throw new MITEBEX_ArgumentNullException(1541, "code", "Cannot get an item without a code");

            MITEBEX_IItemHandler handler = null;
            lock (_cache)
            {
                if (cacheBehaviour != MITEBEX_CacheBehaviour.Renew && cacheBehaviour != MITEBEX_CacheBehaviour.None)
                    _cache.TryGetValue(code.Value, out handler);
            }

            if (handler == null)
            {
                MITEBEX_IAbstractFactory factory = FindFactoryHolding(code, identity);
                if (factory == null)
                {
                    RemoveFromCache(code);
                    return null;
                }
                handler = Load(factory, code, cacheBehaviour, r, identity);
                if (handler == null)
                    return null;
                if (IsCached(cacheBehaviour) || cacheBehaviour == MITEBEX_CacheBehaviour.Renew)
                {
                    lock (_cache)
                        _cache[code.Value] = handler;
                }
            }
            else if (cacheBehaviour == MITEBEX_CacheBehaviour.CachedItemMustBeCurrent && !Exists(code, identity))
            {
                RemoveFromCache(code);
                return null;
            }

            return CanRead(handler, identity) ? handler : null;
        }

        /// <summary>All the items of all the data sources the identity may read.</summary>
        public MITEBEX_IItemHandler[] FindAll(MITEBEX_IIdentityProfile identity)
        {
            return FindAll(null, identity);
        }

        /// <summary>The items the identity may read that match the predicate (all of them without one).</summary>
        public MITEBEX_IItemHandler[] FindAll(Predicate<MITEBEX_IItemHandler> match, MITEBEX_IIdentityProfile identity)
        {
            List<MITEBEX_IItemHandler> found = new List<MITEBEX_IItemHandler>();
            HashSet<string> seen = new HashSet<string>();
            foreach (MITEBEX_IAbstractFactory factory in _factories.ToArray())
            {
                foreach (MITEBEX_ICode code in factory.Source.GetAllKeys())
                {
                    if (!seen.Add(code.Value))
                        continue;
                    MITEBEX_IItemHandler handler = GetItem(code, MITEBEX_CacheBehaviour.Default, null, identity);
                    if (handler != null && (match == null || match(handler)))
                        found.Add(handler);
                }
            }
            return found.ToArray();
        }

        /// <summary>The first item the identity may read that matches the predicate, or null.</summary>
        public MITEBEX_IItemHandler Find(Predicate<MITEBEX_IItemHandler> match, MITEBEX_IIdentityProfile identity)
        {
            return FindAll(match, identity).FirstOrDefault();
        }
        #endregion

        #region Cache
        /// <summary>Drops the item with the given code from the cache.</summary>
        public void RemoveFromCache(MITEBEX_ICode code)
        {
            if (code == null)
                return;
            lock (_cache)
                _cache.Remove(code.Value);
        }
        #endregion
    }
}
