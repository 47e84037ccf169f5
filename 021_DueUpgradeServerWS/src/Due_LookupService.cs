/*
 * Answers client questions about upgrades and setup downloads, and records client notifications.
 * Each web method first checks that the base class's lazily fetched upgrade manager exists, then
 * delegates to that manager. The lookup methods capture the request time before calling the
 * manager. They then pass that time, with the returned name and URI, to the base Track helpers,
 * which log the download against the caller's IP address.
 */
using System;
using System.Web.Services;
using Due.ApplicationInfo;
using Due.UpgradeServer.DownloadTracking;
using Due.Sys;
using Due.Utils;
using Due.Web.WS;

namespace Due.UpgradeServer.WS
{
    [WebService(Namespace = "http://velrovel.com/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class Due_LookupService : Due_UpgradeServerBaseService
    {
        [WebMethod]
        public Due_SoftwareDownloadableVersionInfo SearchUpgrade (Due_SoftwareInstanceInfo info)
        {
            if (UpgradeServerManager == null)
                throw new InvalidOperationException("Cannot execute without a valid Upgrade Server Manager");

            // The time is taken before the version lookup, so the tracked time is when the request
            // arrived rather than when the answer was ready.
            DateTime timestamp = DateTime.Now;

            Due_SoftwareVersionInfo nextVersion = UpgradeServerManager.GetNextSoftwareVersion(info);

            // A null result means no upgrade applies, and nothing is tracked in that case.
            if (nextVersion == null)
                return null;
            
            Due_SoftwareDownloadableVersionInfo result = new Due_SoftwareDownloadableVersionInfo();            
            // Track below reads Name and Version from result, so this copy step must run before
            // tracking.
            Due_ReflectionUtils.CopyProperties(nextVersion, result);

            // The download URI is derived from the caller's instance info, not from the version
            // found, so the client is pointed at the download service.
            result.DownloadUri = UpgradeServerManager.GetDownloadServiceUri(info);

			// This uses the four-argument overload, so name, version and URI are all logged.
			Track(timestamp, result.Name, result.Version, result.DownloadUri);

            return result;
        }

        [WebMethod]
        public void NotifyUpgradeCompletion(Due_SoftwareInstanceInfo info)
        {
            if (UpgradeServerManager == null)
                throw new InvalidOperationException("Cannot notify without a valid Upgrade Server Manager");

            // No separate version parameter is taken: the version the client reports inside info
            // becomes the stored product version.
            UpgradeServerManager.SetCustomerProductVersion(info, info.Version);
        }

        [WebMethod]
        public void NotifyInstallerDownloadCompletion(Due_SoftwareInstanceInfo info, Version productVersion)
        {
            if (UpgradeServerManager == null)
                throw new InvalidOperationException("Cannot notify without a valid Upgrade Server Manager");
            
            UpgradeServerManager.NotifyInstallerDownloadCompletion(info, productVersion);
        }

        [WebMethod]
        public Due_SoftwarePrerequisites GetPrerequisitesDownloadInfoFor(int productId, Due_SoftwareInstanceInfo info)
        {
            if (UpgradeServerManager == null)
                throw new InvalidOperationException("Cannot execute without a valid Upgrade Server Manager");

            DateTime timestamp = DateTime.Now;

            Due_SoftwarePrerequisites result = UpgradeServerManager.GetPrerequisitesInfo(productId, info);

			// The name and URI overload is used, so the tracked version is null for prerequisite
			// downloads.
			Track(timestamp, result.FileName, result.DownloadUri);

            return result;
        }

        [WebMethod]
        public Due_SoftwarePrerequisites GetSqlServerDownloadInfoFor(int productId, Due_SoftwareInstanceInfo info)
        {
            if (UpgradeServerManager == null)
                throw new InvalidOperationException("Cannot execute without a valid Upgrade Server Manager");

            DateTime timestamp = DateTime.Now;

            Due_SoftwarePrerequisites result = UpgradeServerManager.GetSqlServerInfo(productId, info);

			// As with prerequisites, only the file name and URI are tracked, with a null version.
			Track(timestamp, result.FileName, result.DownloadUri);

            return result;
        }

        [WebMethod]
        public Due_SoftwarePrerequisites GetFullSetupDownloadInfoFor(int productId, string reseller, Due_SoftwareInstanceInfo info)
        {
            if (UpgradeServerManager == null)
                throw new InvalidOperationException("Cannot execute without a valid Upgrade Server Manager");

            DateTime timestamp = DateTime.Now;

            // The reseller string is passed straight to the manager, which chooses the full setup
            // package.
            Due_SoftwarePrerequisites result = UpgradeServerManager.GetProductFullSetupInfo(productId, reseller, info);

			Track(timestamp, result.FileName, result.DownloadUri);

            return result;
        }
    }
}
