using System;
using Due.Sys;
using Due.Utils;
using log4net;
using Lookup = Due_UpgradeServerWSClient.Due_LookupWS;
using Download = Due_UpgradeServerWSClient.Due_DownloadWS;

namespace Due.UpgradeServer.Proxy
{
    /// <summary>
    /// Client side of the upgrade server: calls its Lookup.asmx and Download.asmx services through
    /// their generated SOAP clients and turns their answers back into the application's types.
    /// The server is UpgradeServerUrl on UpgradeServerPort; the lookup service sits at
    /// LookupServiceRelativeUrl, the download service at the URI that the lookup returns.
    /// </summary>
    public class Due_UpgradeServerProxyManager : Due_BaseManager
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_UpgradeServerProxyManager));

        #region Settings

        private string UpgradeServerUrl
        {
            get { return GetAbsoluteSetting("UpgradeServerUrl"); }
        }

        private int UpgradeServerPort
        {
            get { return GetAbsoluteSetting<int>("UpgradeServerPort", 80); }
        }

        private string LookupServiceRelativeUrl
        {
            get { return GetAbsoluteSetting("LookupServiceRelativeUrl"); }
        }

        private int LookupTimeout
        {
            get { return GetAbsoluteSetting<int>("LookupTimeout", 100000); }
        }

        private int IsWorkingTimeout
        {
            get { return GetAbsoluteSetting<int>("IsWorkingTimeout", 100000); }
        }

        private int DownloadTimeout
        {
            get { return GetAbsoluteSetting<int>("DownloadTimeout", 100000); }
        }

        /// <summary>
        /// E.g. http://127.0.0.1 with port 8080 and Modules/SoftwareUpgrades/WebServices/Lookup.asmx
        /// gives http://127.0.0.1:8080/Modules/SoftwareUpgrades/WebServices/Lookup.asmx.
        /// </summary>
        private string LookupServiceUrl
        {
            get
            {
                UriBuilder builder = new UriBuilder(UpgradeServerUrl);
                builder.Port = UpgradeServerPort;
                builder.Path = LookupServiceRelativeUrl;
                return builder.Uri.ToString();
            }
        }

        #endregion

        #region Services

        private Lookup.Due_LookupService GetNewLookupService(int timeout)
        {
            Lookup.Due_LookupService service = new Lookup.Due_LookupService();
            service.Url = LookupServiceUrl;
            service.Timeout = timeout;
            return service;
        }

        /// <summary>
        /// True when the lookup service answers; any failure to reach it is logged and gives false.
        /// </summary>
        public bool IsWorking()
        {
            try
            {
                using (Lookup.Due_LookupService service = GetNewLookupService(IsWorkingTimeout))
                {
                    return service.IsWorking();
                }
            }
            catch (Exception ex)
            {
                _log.Warn("The upgrade server at " + LookupServiceUrl + " is not working", ex);
                return false;
            }
        }

        /// <summary>
        /// The next version that the server offers to the instance, or null when there is none.
        /// </summary>
        public Due.ApplicationInfo.Due_SoftwareDownloadableVersionInfo SearchUpgrade(Due.ApplicationInfo.Due_SoftwareInstanceInfo info)
        {
            using (Lookup.Due_LookupService service = GetNewLookupService(LookupTimeout))
            {
                Lookup.Due_SoftwareDownloadableVersionInfo found = service.SearchUpgrade(ToLookupInstanceInfo(info));
                if (found == null)
                    return null;

                Due.ApplicationInfo.Due_SoftwareDownloadableVersionInfo result = new Due.ApplicationInfo.Due_SoftwareDownloadableVersionInfo();
                Due_ReflectionUtils.CopyProperties(found, result);
                return result;
            }
        }

        public void NotifyUpgradeCompletion(Due.ApplicationInfo.Due_SoftwareInstanceInfo info)
        {
            using (Lookup.Due_LookupService service = GetNewLookupService(LookupTimeout))
            {
                service.NotifyUpgradeCompletion(ToLookupInstanceInfo(info));
            }
        }

        public void NotifyInstallerDownloadCompletion(Due.ApplicationInfo.Due_SoftwareInstanceInfo info, Version productVersion)
        {
            using (Lookup.Due_LookupService service = GetNewLookupService(LookupTimeout))
            {
                // System.Version has no settable members, so its SOAP form carries no numbers.
                service.NotifyInstallerDownloadCompletion(ToLookupInstanceInfo(info), new Lookup.Version());
            }
        }

        /// <summary>
        /// The installer package of the instance's next version, from the download service at
        /// downloadServiceUri.
        /// </summary>
        public Due.ApplicationInfo.Due_SoftwareInstallerPackage Download(string downloadServiceUri, Due.ApplicationInfo.Due_SoftwareInstanceInfo info)
        {
            if (!Due_StringUtils.HasContent(downloadServiceUri))
                throw new ArgumentException("Cannot download without the download service URI", "downloadServiceUri");

            using (Download.Due_DownloadService service = new Download.Due_DownloadService())
            {
                service.Url = downloadServiceUri;
                service.Timeout = DownloadTimeout;

                Download.Due_SoftwareInstanceInfo request = new Download.Due_SoftwareInstanceInfo();
                CopyInstanceInfo(info, request);

                Download.Due_SoftwareInstallerPackage package = service.Execute(request);
                if (package == null)
                    return null;

                Due.ApplicationInfo.Due_SoftwareInstallerPackage result = new Due.ApplicationInfo.Due_SoftwareInstallerPackage();
                Due_ReflectionUtils.CopyProperties(package, result);
                return result;
            }
        }

        #endregion

        #region Conversions

        private static Lookup.Due_SoftwareInstanceInfo ToLookupInstanceInfo(Due.ApplicationInfo.Due_SoftwareInstanceInfo info)
        {
            if (info == null)
                throw new ArgumentNullException("info", "Cannot call the upgrade server without the software instance info");

            Lookup.Due_SoftwareInstanceInfo request = new Lookup.Due_SoftwareInstanceInfo();
            CopyInstanceInfo(info, request);
            return request;
        }

        /// <summary>
        /// Copies the instance info and its platform and SQL Server parts, which the generated
        /// client declares as types of its own.
        /// </summary>
        private static void CopyInstanceInfo(Due.ApplicationInfo.Due_SoftwareInstanceInfo info, dynamic request)
        {
            Due_ReflectionUtils.CopyProperties(info, request);
        }

        #endregion
    }
}
