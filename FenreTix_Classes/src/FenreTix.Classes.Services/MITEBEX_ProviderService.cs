using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using log4net;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.DesignPatterns.Adapter;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.DesignPatterns.Observer;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Services
{
    /// <summary>
    /// Base of the services that provide items: each data source added to the service gets its
    /// own factory (<see cref="AllocatesFactory"/>), and the service's provider reads the items
    /// from the sources of all its factories.
    /// </summary>
    public abstract class MITEBEX_ProviderService<T> : MITEBEX_Service, MITEBEX_IProviderService<T>, MITEBEX_IObserverNotificationGenerator
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_ProviderService<T>));

        private MITEBEX_Provider _provider;
        private readonly List<MITEBEX_IDAL> _dataSourcesList = new List<MITEBEX_IDAL>();
        private MITEBEX_IRoleSubSystem _lazyRoleSubSystem;

        protected MITEBEX_ProviderService(MITEBEX_IService parent)
            : base(parent)
        {
            DefaultNewlyLoadedItemBehaviour = MITEBEX_CacheBehaviour.CacheManaged;
        }

        #region Abstract members
        /// <summary>The factory that builds the service's items over the given data source.</summary>
        protected abstract MITEBEX_IAbstractFactory AllocatesFactory(MITEBEX_IDAL appoDS);

        /// <summary>The provider the service reads its items through.</summary>
        protected abstract MITEBEX_Provider GetNewItemsProviderInstance();

        /// <summary>The items whose content matches the search string.</summary>
        public abstract T[] FindAsArrayBySearchString(string searchString, MITEBEX_IIdentityProfile identity);
        #endregion

        #region Properties
        /// <summary>The provider of the service's items.</summary>
        public MITEBEX_Provider Provider
        {
            get
            {
                if (_provider == null)
                    _provider = GetNewItemsProviderInstance();
                return _provider;
            }
        }

        /// <summary>The factories, one per data source, in the order the sources were added.</summary>
        public List<MITEBEX_IAbstractFactory> Factories
        {
            get { return Provider.Factories; }
        }

        /// <summary>The data sources of the service.</summary>
        public List<MITEBEX_IDAL> DataSourcesList
        {
            get { return _dataSourcesList; }
        }

        /// <summary>How newly created or loaded items are cached (CacheManaged unless set).</summary>
        public MITEBEX_CacheBehaviour DefaultNewlyLoadedItemBehaviour { get; set; }

        /// <summary>The evaluator attached to the item handlers the service hands out.</summary>
        public MITEBEX_IItemHandlerEvaluator DefaultItemEvaluator { get; set; }

        /// <summary>The role sub system of the host (null when there is none).</summary>
        public MITEBEX_IRoleSubSystem RoleSubSystem
        {
            get
            {
                if (_lazyRoleSubSystem == null)
                    _lazyRoleSubSystem = FindService<MITEBEX_IRoleSubSystem>();
                return _lazyRoleSubSystem;
            }
        }
        #endregion

        #region Data sources
        /// <summary>Adds a data source (once) and the factory that builds the items kept in it.</summary>
        public void AddDataSource(MITEBEX_IDAL appoDS)
        {
            if (appoDS == null)
                throw new MITEBEX_ArgumentNullException(1550, "appoDS", "Cannot add a null data source to " + Name);
            if (_dataSourcesList.Contains(appoDS))
                return;

            MITEBEX_IAbstractFactory factory = AllocatesFactory(appoDS);
            _dataSourcesList.Add(appoDS);
            Factories.Add(factory);
            appoDS.DataSaved += appoDS_DataSaved;
            appoDS.DataDeleted += appoDS_DataDeleted;
            _log.Info("Data source " + appoDS + " added to " + Name);
        }

        /// <summary>Raised when an item of the service is saved ("DataSaved") or deleted ("DataDeleted").</summary>
        public event EventHandler<MITEBEX_ObserverNotification> NotificationGenerated;

        private void Notify(string evt, MITEBEX_ICode code, object item)
        {
            EventHandler<MITEBEX_ObserverNotification> handler = NotificationGenerated;
            if (handler != null)
                handler(this, new MITEBEX_ObserverNotification(evt, new MITEBEX_ObserverTarget(code, item), Identity));
        }

        /// <summary>An item was written into one of the data sources: the observers are told.</summary>
        protected virtual void appoDS_DataSaved(object sender, MITEBEX_DataSourceSavedEventArgs e)
        {
            Notify("DataSaved", e.Code, e.Data);
        }

        /// <summary>An item was deleted from one of the data sources: it leaves the cache and the observers are told.</summary>
        protected virtual void appoDS_DataDeleted(object sender, MITEBEX_DataSourceDeletedEventArgs e)
        {
            Provider.RemoveFromCache(e.Code);
            Notify("DataDeleted", e.Code, null);
        }
        #endregion

        #region Items
        public MITEBEX_IItemHandler GetItem(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity)
        {
            return Provider.GetItem(code, DefaultNewlyLoadedItemBehaviour, DefaultItemEvaluator, identity);
        }

        public MITEBEX_IItemHandler GetItem(MITEBEX_ICode code, MITEBEX_CacheBehaviour cacheBehaviour, MITEBEX_IIdentityProfile identity)
        {
            return Provider.GetItem(code, cacheBehaviour, DefaultItemEvaluator, identity);
        }

        public MITEBEX_IItemHandler GetItem(MITEBEX_ICode code, MITEBEX_CacheBehaviour cacheBehaviour, MITEBEX_IItemHandlerEvaluator r, MITEBEX_IIdentityProfile identity)
        {
            return Provider.GetItem(code, cacheBehaviour, r, identity);
        }

        public bool Exists(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity)
        {
            return Provider.Exists(code, identity);
        }

        public MITEBEX_IItemHandler[] FindAll(MITEBEX_IIdentityProfile identity)
        {
            return Provider.FindAll(identity);
        }

        public MITEBEX_IItemHandler[] FindAll(Predicate<MITEBEX_IItemHandler> match, MITEBEX_IIdentityProfile identity)
        {
            return Provider.FindAll(match, identity);
        }

        public MITEBEX_IItemHandler Find(Predicate<MITEBEX_IItemHandler> match, MITEBEX_IIdentityProfile identity)
        {
            return Provider.Find(match, identity);
        }

        public MITEBEX_IFactoryGeneratedObject GetNewItemInstanceFromType(Type itemType, MITEBEX_IIdentityProfile identity)
        {
            return Provider.GetNewItemInstanceFromType(itemType, identity);
        }

        /// <summary>The items the named search of the data sources finds.</summary>
        public MITEBEX_IItemHandler[] FindBySearchHandler(string searchHandlerName, SortedList<string, object> parameters, MITEBEX_IIdentityProfile identity)
        {
            return Provider.FindBySearchHandler(searchHandlerName, parameters, identity);
        }

        /// <summary>Empties the cache of the items.</summary>
        public void ClearCache()
        {
            Provider.ClearCache();
        }

        /// <summary>The codes of the items whose stored XML document satisfies <paramref name="predicate"/>.</summary>
        public IQueryable<MITEBEX_ICode> QueryKeys(Func<XmlNode, bool> predicate, MITEBEX_IIdentityProfile identity)
        {
            List<MITEBEX_ICode> found = new List<MITEBEX_ICode>();
            foreach (MITEBEX_IAbstractFactory factory in Factories)
            {
                foreach (MITEBEX_ICode code in factory.Source.GetAllKeys())
                {
                    XmlNode data = factory.Source.LoadData(code, identity);
                    if (data != null && predicate(data.OwnerDocument))
                        found.Add(code);
                }
            }
            return found.AsQueryable();
        }

        /// <summary>The items found by the search string that the identity may use under <paramref name="mappingKey"/>.</summary>
        public T[] FindAsIdentityAuthorizedMappingArrayBySearchString(string searchString, string mappingKey, MITEBEX_IIdentityProfile identity)
        {
            return MITEBEX_SecurityUtils.FilterByIdentityAuhorization(FindAsArrayBySearchString(searchString, identity), mappingKey, identity).ToArray();
        }

        /// <summary>
        /// The items found by the search string that <paramref name="username"/> may use under
        /// <paramref name="mappingKey"/>, as a data set (the user's roles come from the role sub system).
        /// </summary>
        public DataSet FindAsUsernameAuthorizedMappingDataSetBySearchString(string searchString, string mappingKey, string username)
        {
            MITEBEX_IIdentityProfile identity = MITEBEX_IdentityProfileFactory.GetNewInstance(username, RoleSubSystem, false);
            return new MITEBEX_DataAdapter().GetDataSet(FindAsIdentityAuthorizedMappingArrayBySearchString(searchString, mappingKey, identity));
        }
        #endregion
    }
}
