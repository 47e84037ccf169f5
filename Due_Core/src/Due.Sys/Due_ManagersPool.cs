using System;
using System.Collections.Generic;
using Due.Data;
using Due.MEF;
using log4net;

namespace Due.Sys
{
    /// <summary>
    /// The application-wide register of the managers: the start-up and the plug-ins add them, the
    /// rest of the application looks them up by type (or by an interface they implement). One
    /// manager per type: adding a second manager of a type replaces the first.
    /// </summary>
    public static class Due_ManagersPool
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_ManagersPool));

        private static readonly object _sync = new object();
        private static readonly List<object> _managers = new List<object>();

        /// <summary>
        /// Registers a manager and gives it back. A manager whose type is marked
        /// [Due_ManagerPoolability(false)] is given back without being registered.
        /// </summary>
        public static T AddManager<T>(T manager) where T : class
        {
            if (manager == null)
                throw new ArgumentNullException("manager", "Cannot add a null manager to the pool");

            Type managerType = manager.GetType();
            Due_ManagerPoolabilityAttribute[] poolability = (Due_ManagerPoolabilityAttribute[])managerType.GetCustomAttributes(typeof(Due_ManagerPoolabilityAttribute), true);
            if (poolability.Length > 0 && !poolability[0].IsPoolable)
            {
                _log.WarnFormat("Manager '{0}' is not poolable: not added", managerType.FullName);
                return manager;
            }

            lock (_sync)
            {
                int index = _managers.FindIndex(m => m.GetType() == managerType);
                if (index >= 0)
                {
                    _log.WarnFormat("Replacing manager '{0}' in the pool", managerType.FullName);
                    _managers[index] = manager;
                }
                else
                {
                    _managers.Add(manager);
                }
            }
            _log.InfoFormat("Manager '{0}' added to the pool", managerType.FullName);
            return manager;
        }

        /// <summary>
        /// The registered manager of type T (or, when none is of exactly that type, the first
        /// registered one derived from T); null when none is registered.
        /// </summary>
        public static T GetManager<T>() where T : class
        {
            lock (_sync)
            {
                object exact = _managers.Find(m => m.GetType() == typeof(T));
                if (exact != null)
                    return (T)exact;
                return (T)_managers.Find(m => m is T);
            }
        }

        /// <summary>
        /// The first registered manager implementing the interface T; null when none does.
        /// </summary>
        public static T GetManagerByInterface<T>() where T : class
        {
            if (!typeof(T).IsInterface)
                throw new ArgumentException(typeof(T).FullName + " is not an interface");
            lock (_sync)
            {
                return (T)_managers.Find(m => m is T);
            }
        }

        /// <summary>
        /// Registers the base managers of the WPF applications (their base services):
        /// configuration, experience mode, plug-ins and components versions.
        /// </summary>
        public static void AddBaseManagers()
        {
            AddManager(new Due_ConfigurationManager());
            AddManager(new Due_UXManager());
            AddManager(new Due_PluginsManager());
            AddManager(new Due_ComponentsVersionManager());
        }
    }
}
