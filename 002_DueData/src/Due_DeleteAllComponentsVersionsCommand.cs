/*
 * Command that looks up the pooled components-version manager and asks it to delete all stored
 * versions. The parameters it receives are ignored.
 */
using System.Collections;
using Due.Sys;
using log4net;

namespace Due.Data
{
    public sealed class Due_DeleteAllComponentsVersionsCommand: Due_ICommand<Hashtable>
    {

        private static ILog _log = LogManager.GetLogger(typeof(Due_DeleteAllComponentsVersionsCommand));
        

        public void Execute(Hashtable parameters)
        {

           if (_log.IsDebugEnabled) { _log.Debug("Deleting components versions..."); }
            var mgr = Due_ManagersPool.GetManager<Due_ComponentsVersionManager>();
            // If the pool yields no manager, the command logs an error and returns without
            // throwing.
            if (mgr != null)
            {
                mgr.DeleteAllComponentsVersions();
            }
            else
            {
                _log.Error("Cannot find Due_ComponentsVersionManager !");
                
            }

        }
    }
}
