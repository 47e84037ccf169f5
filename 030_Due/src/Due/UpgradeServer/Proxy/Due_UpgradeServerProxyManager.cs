using System;
using Due.Sys;
using Due.Utils;
using log4net;
using WS = Due_UpgradeServerWSClient.Due_UpgradeServerWS;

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

        private WS.Due_LookupService GetNewLookupService(int timeout)
        {
            WS.Due_LookupService service = new WS.Due_LookupService();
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
                using (WS.Due_LookupService service = GetNewLookupService(IsWorkingTimeout))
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
            using (WS.Due_LookupService service = GetNewLookupService(LookupTimeout))
            {
                WS.Due_SoftwareDownloadableVersionInfo found = service.SearchUpgrade(ToServiceInstanceInfo(info));
                if (found == null)
                    return null;

                Due.ApplicationInfo.Due_SoftwareDownloadableVersionInfo result = new Due.ApplicationInfo.Due_SoftwareDownloadableVersionInfo();
                Due_ReflectionUtils.CopyProperties(found, result);
                return result;
            }
        }

        public void NotifyUpgradeCompletion(Due.ApplicationInfo.Due_SoftwareInstanceInfo info)
        {
            using (WS.Due_LookupService service = GetNewLookupService(LookupTimeout))
            {
                service.NotifyUpgradeCompletion(ToServiceInstanceInfo(info));
            }
        }

        public void NotifyInstallerDownloadCompletion(Due.ApplicationInfo.Due_SoftwareInstanceInfo info, Version productVersion)
        {
            using (WS.Due_LookupService service = GetNewLookupService(LookupTimeout))
            {
                // System.Version has no settable members, so its SOAP form carries no numbers.
                service.NotifyInstallerDownloadCompletion(ToServiceInstanceInfo(info), new WS.Version());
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

            using (WS.Due_DownloadService service = new WS.Due_DownloadService())
            {
                service.Url = downloadServiceUri;
                service.Timeout = DownloadTimeout;

                WS.Due_SoftwareInstallerPackage package = service.Execute(ToServiceInstanceInfo(info));
                if (package == null)
                    return null;

                Due.ApplicationInfo.Due_SoftwareInstallerPackage result = new Due.ApplicationInfo.Due_SoftwareInstallerPackage();
                Due_ReflectionUtils.CopyProperties(package, result);
                return result;
            }
        }

        #endregion

        #region Conversions

        /// <summary>
        /// The instance info as the generated client declares it, with its platform and SQL
        /// Server parts, which are types of the client too.
        /// </summary>
        private static WS.Due_SoftwareInstanceInfo ToServiceInstanceInfo(Due.ApplicationInfo.Due_SoftwareInstanceInfo info)
        {
            if (info == null)
                throw new ArgumentNullException("info", "Cannot call the upgrade server without the software instance info");

            WS.Due_SoftwareInstanceInfo request = new WS.Due_SoftwareInstanceInfo();
            Due_ReflectionUtils.CopyProperties(info, request);

            if (info.PlatformInfo != null)
            {
                request.PlatformInfo = new WS.Due_PlatformInfo();
                Due_ReflectionUtils.CopyProperties(info.PlatformInfo, request.PlatformInfo);
            }

            if (info.SqlServerInfo != null)
            {
                request.SqlServerInfo = new WS.Due_SqlServerInfo();
                Due_ReflectionUtils.CopyProperties(info.SqlServerInfo, request.SqlServerInfo);
            }

            return request;
        }

        #endregion
    }
}
