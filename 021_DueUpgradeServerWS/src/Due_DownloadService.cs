/*
 * Returns the installer package for the next software version available to the calling software
 * instance. It returns null when the upgrade manager finds no next version. The manager is
 * obtained lazily through the base service.
 */
using System.Web.Services;
using Due.ApplicationInfo;
using Due.Sys;
using System;

namespace Due.UpgradeServer.WS 
{
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [WebService(Namespace = "http://velrovel.com/")]
    public class Due_DownloadService : Due_UpgradeServerBaseService
    {
        [WebMethod]
        public Due_SoftwareInstallerPackage Execute(Due_SoftwareInstanceInfo info)
        {
            if (UpgradeServerManager == null)
                throw new InvalidOperationException("Cannot execute without a valid Upgrade Server Manager");

            Due_SoftwareVersionInfo nextVersion = UpgradeServerManager.GetNextSoftwareVersion(info);

            if (nextVersion == null)
                return null;

            // The package is looked up by the next version's Id and Version, not by the caller's
            // own version.
            return UpgradeServerManager.GetInstallerPackage(nextVersion.Id, nextVersion.Version);
        }
    }
}
