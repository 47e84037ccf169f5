/*
 * Reads the back-office database version through a new SQL connection from the pooled connection
 * manager. The raw string can also be returned parsed as a Version.
 */
using System;
using Due.Sys;
using Due.Utils;

namespace Due.Data
{
    public class Due_DbVersionManager : Due_BaseManager
    {

        public Due_DbVersionManager()
        {

        }

        public Due_ConnectionManager ConnectionManager
        {
            get
            {
                return Due_ManagersPool.GetManager<Due_ConnectionManager>();
            }
        }
        

        public Version GetBackOfficeVersion() {
            var rawVersion = this.GetBackOfficeRawVersion();
            // A missing version row gives null here, so To4Version is only ever called with a
            // value.
            if (rawVersion == null)
            {
                return null;
            }
            
            return Due_ReflectionUtils.To4Version(rawVersion);

        }

        public string GetBackOfficeRawVersion()
        {
            // Each call opens a new connection from ConnectionManager and reads the first Versione
            // value from tabVersione.
            var result = Due_DbUtils.ExecuteScalar<string>("SELECT TOP 1 Versione FROM tabVersione",
                ConnectionManager.GetNewSqlConnection(), null);
            return result;
        }
    }
}
