using System;
using System.IO;
using System.Linq;
using System.Net;
using Due.ApplicationInfo;
using Due.Compression;
using Due.Sys;
using Due.UpgradeServer.Proxy;
using Due.Utils;
using log4net;

namespace Due.BootStrapper
{
    /// <summary>
    /// The upgrade of the current software instance: searches it on the upgrade server, downloads
    /// its package into the upgrades folder (one subfolder per version), decompresses it and
    /// notifies the server. A package already on disk is found again on the next run.
    /// </summary>
    public class Due_UpgradeHandler
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_UpgradeHandler));

        /// <summary>
        /// Folder, inside a decompressed package, that holds the database scripts.
        /// </summary>
        private const string SQL_SCRIPTS_FOLDER_NAME = "SqlScripts";

        /// <summary>
        /// Folder, inside a version folder, where a ZIP package is decompressed.
        /// </summary>
        private const string DECOMPRESSED_FOLDER_NAME = "Decompressed";

        public enum UpdatePackageType
        {
            Unknown,
            ZIP,
            EXE
        }

        public enum DbType
        {
            Company,
            POS
        }

        private Due_SoftwareDownloadableVersionInfo _availableUpgrade;

        #region Managers

        private Due_SoftwareInstanceInfoManager SoftwareInstanceInfoManager
        {
            get { return Due_ManagersPool.GetManager<Due_SoftwareInstanceInfoManager>(); }
        }

        private Due_UpgradeServerProxyManager UpgradeServerProxyManager
        {
            get { return Due_ManagersPool.GetManager<Due_UpgradeServerProxyManager>(); }
        }

        private Due_ICompressionManager CompressionManager
        {
            get { return Due_ManagersPool.GetManagerByInterface<Due_ICompressionManager>(); }
        }

        private Due_SoftwareInstanceInfo CurrentSoftwareInstance
        {
            get { return SoftwareInstanceInfoManager.GetSoftwareInfoFromExecutingAssembly(); }
        }

        #endregion

        #region Available upgrade

        /// <summary>
        /// The upgrade found by Discover or, when none was searched, the newest one already
        /// downloaded for a version above the current one (null when there is none).
        /// </summary>
        public Due_SoftwareDownloadableVersionInfo AvailableUpgrade
        {
            get
            {
                if (_availableUpgrade == null)
                {
                    _availableUpgrade = FindDownloadedUpgrade();
                }

                return _availableUpgrade;
            }
        }

        private string UpgradesRootFolderPath
        {
            get { return SoftwareInstanceInfoManager.ProductUpgradesRootFolderPath; }
        }

        private string AvailableUpgradeFolderPath
        {
            get
            {
                if (AvailableUpgrade == null)
                    return null;

                return Path.Combine(UpgradesRootFolderPath, AvailableUpgrade.Version.ToString());
            }
        }

        /// <summary>
        /// The package file of the available upgrade, or null when it has not been downloaded.
        /// </summary>
        public string AvailableUpgradePackageFilePath
        {
            get
            {
                string folder = AvailableUpgradeFolderPath;
                if (folder == null || !Directory.Exists(folder))
                    return null;

                FileInfo package = new DirectoryInfo(folder).GetFiles().OrderByDescending(f => f.CreationTime).FirstOrDefault();
                return package == null ? null : package.FullName;
            }
        }

        public string AvailableUpgradePackageExtension
        {
            get
            {
                string path = AvailableUpgradePackageFilePath;
                return path == null ? null : Path.GetExtension(path);
            }
        }

        public UpdatePackageType AvailableUpgradePackageType
        {
            get
            {
                string extension = AvailableUpgradePackageExtension;
                if (".zip".Equals(extension, StringComparison.OrdinalIgnoreCase))
                    return UpdatePackageType.ZIP;

                if (".exe".Equals(extension, StringComparison.OrdinalIgnoreCase))
                    return UpdatePackageType.EXE;

                return UpdatePackageType.Unknown;
            }
        }

        public bool IsUpgradeDownloadedAndReadyForInstallation
        {
            get { return AvailableUpgradePackageFilePath != null; }
        }

        private string AvailableUpgradeDecompressedFolder
        {
            get
            {
                string folder = AvailableUpgradeFolderPath;
                return folder == null ? null : Path.Combine(folder, DECOMPRESSED_FOLDER_NAME);
            }
        }

        public bool AvailableUpgradeHasBeenDecompressed
        {
            get
            {
                string folder = AvailableUpgradeDecompressedFolder;
                return folder != null && Directory.Exists(folder);
            }
        }

        public string AvailableUpgradeDecompressedSqlScriptsFolder
        {
            get
            {
                string folder = AvailableUpgradeDecompressedFolder;
                return folder == null ? null : Path.Combine(folder, SQL_SCRIPTS_FOLDER_NAME);
            }
        }

        #endregion

        #region Operations

        /// <summary>
        /// Asks the upgrade server for the next version of the current instance.
        /// </summary>
        /// <returns>True when the server offers an upgrade.</returns>
        public bool Discover()
        {
            Due_UpgradeServerProxyManager proxyManager = UpgradeServerProxyManager;
            if (proxyManager == null)
                throw new InvalidOperationException("Cannot discover upgrades without a valid Upgrade Server Proxy Manager");

            if (!proxyManager.IsWorking())
            {
                _log.Info("The upgrade server is not reachable");
                return false;
            }

            Due_SoftwareDownloadableVersionInfo upgrade = proxyManager.SearchUpgrade(CurrentSoftwareInstance);
            if (upgrade == null)
            {
                _log.Info("The upgrade server has no upgrade for the current instance");
                return false;
            }

            _log.InfoFormat("The upgrade server offers version {0}", upgrade.VersionString);
            _availableUpgrade = upgrade;
            return true;
        }

        /// <summary>
        /// Downloads the package of the available upgrade into its version folder: the bytes
        /// returned by the download service or, when it sends none, the file at its alternative
        /// URI. The server is then told that the download completed.
        /// </summary>
        public void Download()
        {
            if (AvailableUpgrade == null)
                throw new InvalidOperationException("Cannot download without an available upgrade");

            string alreadyDownloaded = AvailableUpgradePackageFilePath;
            if (alreadyDownloaded != null)
                throw new PackageAlreadyDownloadedException(alreadyDownloaded, File.GetCreationTime(alreadyDownloaded));

            Due_UpgradeServerProxyManager proxyManager = UpgradeServerProxyManager;
            Due_SoftwareInstanceInfo instance = CurrentSoftwareInstance;

            Due_SoftwareInstallerPackage package = proxyManager.Download(AvailableUpgrade.DownloadUri, instance);
            if (package == null)
                throw new InvalidOperationException("The download service returned no package for version " + AvailableUpgrade.VersionString);

            string folder = AvailableUpgradeFolderPath;
            Directory.CreateDirectory(folder);
            string packagePath = Path.Combine(folder, Path.GetFileName(package.FileName));

            try
            {
                if (package.Content != null && package.Content.Length > 0)
                {
                    File.WriteAllBytes(packagePath, package.Content);
                }
                else
                {
                    _log.InfoFormat("Downloading the package from '{0}'...", package.AlternativeContentUri);
                    using (WebClient client = new WebClient())
                    {
                        client.DownloadFile(package.AlternativeContentUri, packagePath);
                    }
                }
            }
            catch
            {
                // A partial file would look like a downloaded package on the next run.
                if (File.Exists(packagePath))
                    File.Delete(packagePath);
                throw;
            }

            _log.InfoFormat("Package of version {0} saved on '{1}'", AvailableUpgrade.VersionString, packagePath);

            proxyManager.NotifyInstallerDownloadCompletion(instance, AvailableUpgrade.Version);
        }

        /// <summary>
        /// Extracts the ZIP package of the available upgrade into its decompressed folder.
        /// </summary>
        public void Decompress()
        {
            if (AvailableUpgradePackageType != UpdatePackageType.ZIP)
                throw new InvalidOperationException("Only a ZIP package can be decompressed");

            Due_ICompressionManager compressionManager = CompressionManager;
            if (compressionManager == null)
                throw new InvalidOperationException("Cannot decompress without a valid Compression Manager");

            compressionManager.DecompressFile(new FileInfo(AvailableUpgradePackageFilePath), AvailableUpgradeDecompressedFolder);
        }

        /// <summary>
        /// Tells the upgrade server that the current instance now runs its current version.
        /// </summary>
        /// <returns>False when the server is not reachable.</returns>
        public bool NotifyUpgradeCompletion()
        {
            Due_UpgradeServerProxyManager proxyManager = UpgradeServerProxyManager;
            if (proxyManager == null)
                throw new InvalidOperationException("Cannot notify without a valid Upgrade Server Proxy Manager");

            if (!proxyManager.IsWorking())
                return false;

            proxyManager.NotifyUpgradeCompletion(CurrentSoftwareInstance);
            return true;
        }

        /// <summary>
        /// Deletes the version folder of the available upgrade with everything in it.
        /// </summary>
        public void DeleteUpgradeDownload()
        {
            string folder = AvailableUpgradeFolderPath;
            if (folder != null && Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        #endregion

        /// <summary>
        /// The newest version folder above the current version that holds a package.
        /// </summary>
        private Due_SoftwareDownloadableVersionInfo FindDownloadedUpgrade()
        {
            string root = UpgradesRootFolderPath;
            if (!Due_StringUtils.HasContent(root) || !Directory.Exists(root))
                return null;

            Version currentVersion = CurrentSoftwareInstance.Version;
            Version newest = null;

            foreach (DirectoryInfo folder in new DirectoryInfo(root).GetDirectories())
            {
                Version folderVersion;
                if (!Version.TryParse(folder.Name, out folderVersion))
                    continue;

                if (folderVersion <= currentVersion || folder.GetFiles().Length == 0)
                    continue;

                if (newest == null || folderVersion > newest)
                    newest = folderVersion;
            }

            if (newest == null)
                return null;

            Due_SoftwareDownloadableVersionInfo downloaded = new Due_SoftwareDownloadableVersionInfo();
            downloaded.Name = CurrentSoftwareInstance.Name;
            downloaded.VersionMajor = newest.Major;
            downloaded.VersionMinor = newest.Minor;
            downloaded.VersionBuild = newest.Build;
            downloaded.VersionRevision = newest.Revision;
            return downloaded;
        }
    }
}
