using System;
using System.Data.Objects;
using Due.Sys;

namespace Due.Data
{
    /// <summary>
    /// Base of the managers that work on an entity model: each GetNewDataModel call opens a new
    /// context of type T on the connection manager's database; the caller disposes it.
    /// </summary>
    public class Due_EntitiesBaseProvider<T> : Due_BaseManager where T : ObjectContext
    {
        public Due_ConnectionManager ConnectionManager
        {
            get { return Due_ManagersPool.GetManager<Due_ConnectionManager>(); }
        }

        public T GetNewDataModel()
        {
            Due_ConnectionManager connectionManager = ConnectionManager;
            if (connectionManager == null)
            {
                throw new InvalidOperationException("Cannot create a " + typeof(T).Name + " without a connection manager");
            }
            return (T)Activator.CreateInstance(typeof(T), connectionManager.GetNewEntityConnection(typeof(T)));
        }
    }
}
