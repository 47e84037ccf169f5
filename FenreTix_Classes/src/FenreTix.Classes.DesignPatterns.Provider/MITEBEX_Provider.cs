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
    /// reads its XML) and keeps them in its cache as the cache behaviour asks. The items'
    /// own authorizations are checked by the callers that filter by them
    /// (FindAsIdentityAuthorizedMapping..., the web handlers).
    /// </summary>
    public class MITEBEX_Provider : MITEBEX_IProvider
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_Provider));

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
            return new MITEBEX_ItemHandler(item, cacheBehaviour, r) { CreatorProvider = this };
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
            return new MITEBEX_ItemHandler(item, cacheBehaviour, r) { CreatorProvider = this };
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
        /// The handler of the item with the given code, or null when no data source holds it.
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

            return handler;
        }

        /// <summary>All the items of all the data sources.</summary>
        public MITEBEX_IItemHandler[] FindAll(MITEBEX_IIdentityProfile identity)
        {
            return FindAll(null, identity);
        }

        /// <summary>The items that match the predicate (all of them without one).</summary>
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

        /// <summary>The first item that matches the predicate, or null.</summary>
        public MITEBEX_IItemHandler Find(Predicate<MITEBEX_IItemHandler> match, MITEBEX_IIdentityProfile identity)
        {
            return FindAll(match, identity).FirstOrDefault();
        }

        /// <summary>
        /// The items the named search of the data sources finds (a search the data source does
        /// not have fails there).
        /// </summary>
        public MITEBEX_IItemHandler[] FindBySearchHandler(string searchHandlerName, SortedList<string, object> parameters, MITEBEX_IIdentityProfile identity)
        {
            List<MITEBEX_IItemHandler> found = new List<MITEBEX_IItemHandler>();
            foreach (MITEBEX_IAbstractFactory factory in _factories.ToArray())
            {
                foreach (KeyValuePair<MITEBEX_ICode, XmlNode> result in factory.Source.FindBySearchHandler(searchHandlerName, parameters, identity))
                {
                    MITEBEX_IItemHandler handler = GetItem(result.Key, MITEBEX_CacheBehaviour.Default, null, identity);
                    if (handler != null)
                        found.Add(handler);
                }
            }
            return found.ToArray();
        }
        #endregion

        #region Cache
        /// <summary>Empties the cache: every item is loaded again from its data source.</summary>
        public void ClearCache()
        {
            lock (_cache)
                _cache.Clear();
        }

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
