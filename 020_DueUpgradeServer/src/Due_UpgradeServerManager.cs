/*
 * Answers upgrade requests from installed software instances: it resolves the caller's license,
 * works out the next version the customer may receive, and serves version info, installer packages
 * and download links. Available versions come from folder names in a local repository, each read
 * as a target and minimum pair. Due_SoftwareVersionsProcessor parses and orders these jumps, they
 * are pruned against the customer's distributable versions, and then one is chosen for the current
 * version. Installer files are found by matching a version folder by name prefix and searching it
 * with configured file patterns. Collaborating managers are fetched lazily from Due_ManagersPool,
 * and paths, folders and URI patterns come from absolute settings.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Due.ApplicationInfo;
using Due_LicenzeDAL;
using Due.Licenses;
using Due.Sys;
using Due.Utils;
using log4net;
using FenreTix.Classes.Web;

namespace Due.UpgradeServer
{
    public sealed class Due_UpgradeServerManager : Due_BaseManager
    {
        #region Private Properties

        private static ILog _log = LogManager.GetLogger(typeof(Due_UpgradeServerManager));

        private Due_SoftwareVersionsProcessor _lazyVersionsProcessor;
        private Due_SoftwareVersionsManager _lazySoftwareVersionsManager;
        private Due_LicensesManager _lazyLicensesManager;
        private Due_LicensedCustomersManager _lazyLicensedCustomersManager;

        #endregion

        #region Private Readonly Properties

        /// <summary>
        /// Fetched from Due_ManagersPool on first access and cached in the field for the life of
        /// this instance; the other three manager properties follow the same pattern.
        /// </summary>
        private Due_LicensesManager LicensesManager
        {
            get
            {
                if (this._lazyLicensesManager == null)
                {
                    this._lazyLicensesManager = Due_ManagersPool.GetManager<Due_LicensesManager>();
                }

                return this._lazyLicensesManager;
            }
        }

        private Due_LicensedCustomersManager LicensedCustomersManager
        {
            get
            {
                if (this._lazyLicensedCustomersManager == null)
                {
                    this._lazyLicensedCustomersManager = Due_ManagersPool.GetManager<Due_LicensedCustomersManager>();
                }

                return this._lazyLicensedCustomersManager;
            }
        }

        private Due_SoftwareVersionsProcessor VersionsProcessor
        {
            get
            {
                if (this._lazyVersionsProcessor == null)
                {
                    this._lazyVersionsProcessor = Due_ManagersPool.GetManager<Due_SoftwareVersionsProcessor>();
                }

                return this._lazyVersionsProcessor;
            }
        }

        private Due_SoftwareVersionsManager SoftwareVersionsManager
        {
            get
            {
                if (this._lazySoftwareVersionsManager == null)
                {
                    this._lazySoftwareVersionsManager = Due_ManagersPool.GetManager<Due_SoftwareVersionsManager>();
                }

                return this._lazySoftwareVersionsManager;
            }
        }

        /// <summary>
        /// Read only by GetProductFolder; version jump discovery and installer lookup go through
        /// LocalUnifiedUpdatesRepositoryPath instead.
        /// </summary>
        private String BasePackagesPath
        {
            get
            {
                return this.GetAbsoluteSetting("BasePackagesPath");
            }
        }

        /// <summary>
        /// Falls back to *.exe when the setting is absent.
        /// </summary>
        private String InstallersSearchFilter
        {
            get
            {
                return this.GetAbsoluteSetting("InstallersSearchFilter", "*.exe");
            }
        }

        /// <summary>
        /// Formatted with the matched version folder name as {0} to build the fallback download
        /// address used when a version folder holds no installer file.
        /// </summary>
        private String PackagesDownloadAlternativeUriStringFormat
        {
            get
            {
                return this.GetAbsoluteSetting("PackagesDownloadAlternativeUriStringFormat", "DA SISTEMARE ULTERIORMENTE, MA IL PARAM DEVE RIMANERE. USARE {0} PER IL DIRECTORY NAME");
            }
        }

        private String ProductVersionsFolderName
        {
            get
            {
                return this.GetAbsoluteSetting("ProductVersionsFolderName");
            }
        }               
        
        /// <summary>
        /// Root folder whose direct subfolders are named as version pairs; jump discovery, folder
        /// lookup and installer search all start here.
        /// </summary>
        private String LocalUnifiedUpdatesRepositoryPath
        {
            get
            {
                return this.GetAbsoluteSetting("LocalUnifiedUpdatesRepositoryPath");
            }
        }        

        #endregion

        #region Initialization

        public Due_UpgradeServerManager ()
        {
        }
        #endregion

        #region Public Interfaces

        /// <summary>
        /// Throws when no license matches the instance, and returns null when no upgrade applies.
        /// </summary>
        public Due_SoftwareVersionInfo GetNextSoftwareVersion (Due_SoftwareInstanceInfo info)
        {
            if (info == null)
                throw new ArgumentNullException("info", "Cannot get the next software version without a valid software instance info");
            Due_LicenseInfo license = SearchLicenseInfo(info);

            if (license == null)
                throw new InvalidOperationException("Licensed customer not found using " + info);

            if (_log.IsDebugEnabled)
                _log.DebugFormat("Found valid license '{0}' using instance info '{1}'", license, info);

            // The four components reported by the running instance are copied onto the license
            // before license.Version is read and passed on below.
            license.VersionMajor = info.VersionMajor;
            license.VersionMinor = info.VersionMinor;
            license.VersionBuild = info.VersionBuild;
            license.VersionRevision = info.VersionRevision;
            Due_SoftwareVersionInfo softwareVersionInfo = GetNextSoftwareVersion(license.CustomerId, license.ProductId, license.Version);

            if (softwareVersionInfo != null)
            {
                if (_log.IsDebugEnabled)
                {
                    _log.Debug("Next software version found (" + softwareVersionInfo + ") for  valid license:" + license);
                }
            }
            else 
            {
                if (_log.IsDebugEnabled)
                {
                    _log.Debug("Next software version NOT found for  valid license:" + license);
                }
            }

            return softwareVersionInfo;
        }

        /// <summary>
        /// A null result means no license matches the instance; the public callers in this class
        /// turn that into their own exception.
        /// </summary>
        public Due_LicenseInfo SearchLicenseInfo (Due_SoftwareInstanceInfo softwareInstanceInfo)
        {
            if (LicensedCustomersManager == null)
                throw new InvalidOperationException("Cannot search a customer without a valid Licensed Customers Manager");
            return this.LicensedCustomersManager.GetLicenseInfo(softwareInstanceInfo);
        }

        /// <summary>
        /// The steps run in a fixed order: the version is normalised, all repository jumps are
        /// parsed and sorted, jumps not distributable to this customer are removed in place, and
        /// only then is the best jump chosen. Selection therefore never considers a version the
        /// customer may not receive. The result is the full info for the chosen target, or null
        /// when nothing applies.
        /// </summary>
        public Due_SoftwareVersionInfo GetNextSoftwareVersion (Int32 customerId, Int32 productId, Version currentVersion)
        {
            if (this.VersionsProcessor == null)
                throw new InvalidOperationException("Cannot get next software version without a valid Versions Processor");

            // Normalised so that a three-part version such as 1.0.8 is compared as 1.0.0.8.
            currentVersion = FixVersion(currentVersion);
            
            String[] productAvailableVersionsJumps = GetProductAvailableVersionsJumps (productId);

            // An empty folder list, or any folder name that does not parse as a valid pair, makes
            // this call throw rather than return an empty list.
            List<Due_SoftwareVersionJump> availableJumps = this.VersionsProcessor.GetVersionsJumps(productAvailableVersionsJumps);
            
            if ((availableJumps == null) || (availableJumps.Count == 0))
            {
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("No version jump found for version {0} of product id {1} currently used by customer id {2}", currentVersion, productId, customerId);
                }

                return null;
            }
            else
            {
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("{3} candidate version jumps found for version {0} of product id {1} currently used by customer id {2}", currentVersion, productId, customerId, availableJumps.Count);
                }
            }

            // Mutates availableJumps in place. Removal keeps the remaining entries in ascending
            // order, which GetVersionJump relies on.
            FilterJumpsByCustomer (availableJumps, customerId, productId);

            if ((availableJumps == null) || (availableJumps.Count == 0))
            {
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("No version jump can be returned, because all version jumps has been filtered for version {0} of product id {1} currently used by customer id {2}", currentVersion, productId, customerId);
                }

                return null;
            }
            else
            {
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("{3} version jumps can be deployed to upgrade version {0} of product id {1} currently used by customer id {2}", currentVersion, productId, customerId, availableJumps.Count);
                }
            }

            // GetVersionJump validates the filtered list again, so the list must still be
            // non-empty and ordered here.
            Due_SoftwareVersionJump recommendedJump = this.VersionsProcessor.GetVersionJump(currentVersion, availableJumps);
            
            if (recommendedJump == null)
            {
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("No specific version jump found for version {0} of product id {1} currently used by customer id {2}. Initially {3} candidate jumps where used", currentVersion, productId, customerId, availableJumps.Count);
                }

                return null;
            }
            else
            {
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("Found version jump {0} for version {1} of product id {2} currently used by customer id {3}", recommendedJump, currentVersion, productId, customerId);
                }
            }

            // Only the jump's target version goes on; its minimum version is not part of the
            // returned info.
            Version nextVersion = recommendedJump.Version;

            return this.GetSoftwareVersionInfo(productId, nextVersion);
        }

        private static Version FixVersion (Version v)
        {
            if (v == null) return null;

            if (v.Build > 0 && v.Revision <= 0) return new Version(v.Major, v.Minor, 0, v.Build);

            return v;
        }

        /// <summary>
        /// Keeps only jumps whose Version equals some distributable version for this customer and
        /// product under one of three component layouts, and removes every other jump from the list
        /// passed in. An empty distributable list therefore removes every jump.
        /// </summary>
        private void FilterJumpsByCustomer (List<Due_SoftwareVersionJump> availableJumps, Int32 customerId, Int32 productId)
        {
            if ((availableJumps == null) || (availableJumps.Count == 0))
            {
                _log.Warn("A null or empty list of version jumps cannot be filtered. Exiting...");

                return;
            }

            _log.DebugFormat("Filtering {1} version jumps for custumer with ID = {0}", customerId, availableJumps.Count);

            List<tblVersioniSoftwareDistribuibiliAClienti> distributableVersions = this.LicensedCustomersManager.GetDistributableVersionsByCustomer(customerId, productId);

            Boolean isJumpCompatible;

            Version versioneMajorMinorBuildRevision;
            Version versioneMajorMinorRevision;
            Version versioneMajorMinorBuild;

            // Iterates over a copy because jumps are removed from availableJumps inside the loop;
            // enumerating the list itself would throw on the first removal.
            foreach (Due_SoftwareVersionJump jump in availableJumps.ToArray())
            {
                isJumpCompatible = false;

                foreach (tblVersioniSoftwareDistribuibiliAClienti distributableVersion in distributableVersions)
                {
                    // The stored components are read three ways: as M.m.B.R, as M.m.R.0 and as
                    // M.m.0.B. The first layout that equals the jump's Version wins and stops the
                    // inner loop. A negative stored component makes the Version constructor throw.
                    versioneMajorMinorBuildRevision = new Version(distributableVersion.Major, distributableVersion.Minor, distributableVersion.Build, distributableVersion.Revision);
                    versioneMajorMinorRevision = new Version(distributableVersion.Major, distributableVersion.Minor, distributableVersion.Revision, 0);
                    versioneMajorMinorBuild = new Version(distributableVersion.Major, distributableVersion.Minor, 0, distributableVersion.Build);

                    // jump.Version = 1.0.0.8 e distributableVersion.Description = 'Versione 1.0.0.8 (25-10-2012)', con distributableVersion.Major = 1, distributableVersion.Minor = 0, distributableVersion.Build = 0 e distributableVersion.Revision = 8            
                    if (jump.Version == versioneMajorMinorBuildRevision) 
                    {
                        _log.DebugFormat("Version jump {0} CAN be deployed to custumer with ID = {1} for software {2}", jump, customerId, productId);

                        isJumpCompatible = true;

                        break;
                    }

                    // jump.Version = 1.0.8.9 e distributableVersion.Description = 'Versione 1.0.8.9 (25-10-2012)', con distributableVersion.Major = 1, distributableVersion.Minor = 0, distributableVersion.Build = 8 e distributableVersion.Revision = 9            
                    if (jump.Version == versioneMajorMinorRevision) 
                    {
                        _log.DebugFormat("Version jump {0} CAN be deployed to custumer with ID = {1} for software {2}", jump, customerId, productId);

                        isJumpCompatible = true;

                        break;
                    }
                    
                    // jump.Version = 1.0.0.9 e distributableVersion.Description = 'Versione 9 (25-10-2012)', con distributableVersion.Major = 1, distributableVersion.Minor = 0, distributableVersion.Build = 0 e distributableVersion.Revision = 9            
                    if (jump.Version == versioneMajorMinorBuild) 
                    {
                        _log.DebugFormat("Version jump {0} CAN be deployed to custumer with ID = {1} for software {2}", jump, customerId, productId);

                        isJumpCompatible = true;

                        break;
                    }
                }

                // A jump that matched no layout of any distributable version is logged and
                // dropped.
                if (!isJumpCompatible)
                {
                    _log.DebugFormat("Version jump {0} CANNOT be deployed to custumer with ID = {1} for software {2}", jump, customerId, productId);

                    availableJumps.Remove(jump);
                }
            }
        }

        /// <summary>
        /// Throws if the versions manager has no descriptor for the product and normalised version.
        /// PackageSize and PackageChecksum are assigned after the CopyProperties call, so any
        /// values that call put in these two properties do not survive.
        /// </summary>
        public Due_SoftwareVersionInfo GetSoftwareVersionInfo (Int32 productId, Version requestedVersion)
        {
            if (this.SoftwareVersionsManager == null)
                throw new InvalidOperationException("Cannot get the version info without a valid Software Versions Manager");

            requestedVersion = FixVersion(requestedVersion);

            if (_log.IsDebugEnabled)
                _log.DebugFormat("Retrieving info for product id {0}, version {1}", productId, requestedVersion);

            Due_SoftwareVersion versionInfo = this.SoftwareVersionsManager.GetVersionInfo(productId, requestedVersion);

            if (versionInfo == null)
                throw new ArgumentException(String.Format("No info found for product id {0} and version {1}", productId, requestedVersion));

            Due_SoftwareVersionInfo softwareVersionInfo = new Due_SoftwareVersionInfo();
            Due_ReflectionUtils.CopyProperties(versionInfo, softwareVersionInfo);

            // PackageSize is 0 when the version folder holds no installer file; a missing or
            // ambiguous version folder throws instead.
            softwareVersionInfo.PackageSize = this.GetPackageInstallerFileSize(productId, requestedVersion);
            softwareVersionInfo.PackageChecksum = this.GetPackageInstallerChecksum(productId, requestedVersion);

            return softwareVersionInfo;
        }

        /// <summary>
        /// The descriptor is looked up here and again inside GetSoftwareVersionInfo. The version
        /// folder is searched both for the size and for the file below, so one call scans the
        /// repository more than once.
        /// </summary>
        public Due_SoftwareInstallerPackage GetInstallerPackage (Int32 productId, Version requestedVersion)
        {
            if (this.SoftwareVersionsManager == null)
                throw new InvalidOperationException("Cannot get the version info without a valid Software Versions Manager");

            requestedVersion = FixVersion(requestedVersion);

            Due_SoftwareVersion versionInfo = this.SoftwareVersionsManager.GetVersionInfo(productId, requestedVersion);

            if (versionInfo == null)
                throw new ArgumentException(String.Format("Cannot get the software version descriptor for product id '{0}' and version '{1}'", productId, requestedVersion));

            Due_SoftwareVersionInfo softwareVersionInfo = this.GetSoftwareVersionInfo(productId, requestedVersion);

            if (softwareVersionInfo == null)
                throw new ArgumentException(String.Format("Cannot get the software version info for product id '{0}' and version '{1}'", productId, requestedVersion));

            Due_SoftwareInstallerPackage installerPackage = new Due_SoftwareInstallerPackage();
            Due_ReflectionUtils.CopyProperties(softwareVersionInfo, installerPackage);

            FileInfo packageInstallerFile = this.GetProductVersionPackageInstallerFile(productId, requestedVersion);

            // With no installer file, the package carries no bytes. It holds only the alternative
            // URI built from the folder name, and its FileName is the PageName of that URI as
            // parsed by MITEBEX_UrlBuilder.
            if (packageInstallerFile == null)
            {
                installerPackage.AlternativeContentUri = GetProductVersionPackageAlternativeUri(productId, requestedVersion);
                installerPackage.FileName = new MITEBEX_UrlBuilder(installerPackage.AlternativeContentUri).PageName;
            }
            else
            {
                if (!File.Exists(packageInstallerFile.FullName))
                {
                    throw new ArgumentException(String.Format("Cannot find the installer file for the software version '{1}' of product id '{0}'", productId, requestedVersion));
                }

                installerPackage.FileName = packageInstallerFile.Name;
                // The whole installer is read into memory and returned inside the package, so the
                // package size sets how much memory each request uses.
                installerPackage.Content = File.ReadAllBytes(packageInstallerFile.FullName);
            }

            return installerPackage;
        }


        /// <summary>
        /// Builds the prerequisite link from a settings pattern and names the file after the URI's
        /// PageName; nothing is downloaded or checked here.
        /// </summary>
        public Due_SoftwarePrerequisites GetPrerequisitesInfo (Int32 productId, Due_SoftwareInstanceInfo info)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            if (info.PlatformInfo == null)
                throw new ArgumentException("PlatformInfo can not be null");

            String prerequisiteFileUri = GetPrerequisiteDownloadUri(productId, info.PlatformInfo).ToString();

            return new Due_SoftwarePrerequisites()
                {
                    FileName = new MITEBEX_UrlBuilder(prerequisiteFileUri).PageName,
                    DownloadUri = prerequisiteFileUri
                };
        }

        public Uri GetPrerequisiteDownloadUri (Int32 productId, Due_PlatformInfo platformInfo)
        {
            // Pattern placeholders are {0} product id, {1} CPU architecture and {2} OS native
            // language code. A result that is not an absolute URI makes the Uri constructor throw.
            String prerequisiteDownloadUri = String.Format(this.GetAbsoluteSetting("ProductPrerequisitesDownloadUriPattern"), productId, platformInfo.CPUArchitecture, platformInfo.OSNativeLanguageCode);
            return new Uri(prerequisiteDownloadUri);
        }

        public Due_SoftwarePrerequisites GetSqlServerInfo (Int32 productId, Due_SoftwareInstanceInfo info)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            if (info.PlatformInfo == null)
                throw new ArgumentNullException("PlatformInfo can not be null");

            if (info.SqlServerInfo == null)
                throw new ArgumentNullException("SqlServerInfo can not be null");

            String sqlServerFileUri = GetSqlServerDownloadUri(productId, info.PlatformInfo, info.SqlServerInfo).ToString();

            return new Due_SoftwarePrerequisites()
            {
                FileName = new MITEBEX_UrlBuilder(sqlServerFileUri).PageName,
                DownloadUri = sqlServerFileUri,
            };
        }

        /// <summary>
        /// Express Edition, or no SQL Server installed at all, selects the Express pattern. Express
        /// Edition With Advanced Services selects its own pattern, and any other installed edition
        /// throws ApplicationException. Edition names are compared case-insensitively, and the
        /// placeholders match those of the prerequisite pattern.
        /// </summary>
        public Uri GetSqlServerDownloadUri (Int32 productId, Due_PlatformInfo platformInfo, Due_SqlServerInfo sqlServerInfo)
        {
            String sqlServerDownloadUri = String.Empty;

            if ("Express Edition".Equals(sqlServerInfo.Edition, StringComparison.InvariantCultureIgnoreCase) || !sqlServerInfo.IsInstalled)
            {
                sqlServerDownloadUri = String.Format(this.GetAbsoluteSetting("SqlServerExpressDownloadUriPattern"), productId, platformInfo.CPUArchitecture, platformInfo.OSNativeLanguageCode);
            }
            else if ("Express Edition With Advanced Services".Equals(sqlServerInfo.Edition, StringComparison.InvariantCultureIgnoreCase))
            {
                sqlServerDownloadUri = String.Format(this.GetAbsoluteSetting("SqlServerExpressWithAdvancedServicesDownloadUriPattern"), productId, platformInfo.CPUArchitecture, platformInfo.OSNativeLanguageCode);
            }
            else
            {
                throw new ApplicationException(String.Format("L'edizione di SQL Server installata ({0}) non è supportata e non prevede l'aggiornamento automatico.", sqlServerInfo.Edition));
            }
            return new Uri(sqlServerDownloadUri);
        }

        public Due_SoftwarePrerequisites GetProductFullSetupInfo (Int32 productId, String reseller, Due_SoftwareInstanceInfo info)
        {
            _log.InfoFormat("Request full setup package for productId:{0}", productId);

            if (info == null)
                throw new ArgumentNullException("info");

            if (info.PlatformInfo == null)
                throw new ArgumentNullException("PlatformInfo can not be null");

            String productFullSetupFileUri = GetProductFullSetupDownloadUri(productId, reseller, info.PlatformInfo).ToString();

            return new Due_SoftwarePrerequisites()
            {
                FileName = new MITEBEX_UrlBuilder(productFullSetupFileUri).PageName,
                DownloadUri = productFullSetupFileUri,
            };
        }

        /// <summary>
        /// Pattern placeholders are {0} product id, {1} reseller, {2} CPU architecture and {3} OS
        /// native language code.
        /// </summary>
        public Uri GetProductFullSetupDownloadUri (Int32 productId, String reseller, Due_PlatformInfo platformInfo)
        {
            _log.InfoFormat("Building full setup package download url for productId:{0}", productId);

            String productFullSetupDownloadUri = String.Format(this.GetAbsoluteSetting("ProductFullSetupDownloadUriPattern"), productId, reseller, platformInfo.CPUArchitecture, platformInfo.OSNativeLanguageCode);

            return new Uri(productFullSetupDownloadUri);
        }

        /// <summary>
        /// Resolves the single folder for the version and substitutes its name into the configured
        /// format. It throws through GetProductVersionPackageFolder when that folder is missing or
        /// ambiguous.
        /// </summary>
        private String GetProductVersionPackageAlternativeUri (Int32 productId, Version requestedVersion)
        {
            requestedVersion = FixVersion(requestedVersion);

            //IL CONTENUTO DEL METODO USI L' ABSOLUTESETTING PerchEK DA QUI ALTRIMENTI NON FUNZIONA PIù!!! 
            DirectoryInfo versionFolder = this.GetProductVersionPackageFolder(productId, requestedVersion);

            return String.Format(PackagesDownloadAlternativeUriStringFormat, versionFolder.Name);
        }

        /// <summary>
        /// An unknown instance throws ArgumentException; otherwise productVersion is recorded
        /// against the license's customer and product ids.
        /// </summary>
        public void SetCustomerProductVersion (Due_SoftwareInstanceInfo softwareInstanceInfo, Version productVersion)
        {
            Due_LicenseInfo licenseInfo = this.LicensedCustomersManager.GetLicenseInfo(softwareInstanceInfo);
            
            if (licenseInfo == null)
                throw new ArgumentException("Cannot find a valid software license for " + softwareInstanceInfo);

            this.LicensedCustomersManager.SetCustomerProductVersion(licenseInfo.CustomerId, licenseInfo.ProductId, productVersion);
        }

        public void NotifyInstallerDownloadCompletion (Due_SoftwareInstanceInfo softwareInstanceInfo, Version productVersion)
        {
            Due_LicenseInfo licenseInfo = this.LicensedCustomersManager.GetLicenseInfo(softwareInstanceInfo);

            if (licenseInfo == null)
                throw new ArgumentException("Cannot find a valid software license for " + softwareInstanceInfo);

            this.LicensedCustomersManager.NotifyInstallerDownloadCompletion(licenseInfo.CustomerId, licenseInfo.ProductId, productVersion);
        }

        /// <summary>
        /// Returns the same configured URI for every caller; info does not affect the result.
        /// </summary>
        public String GetDownloadServiceUri (Due_SoftwareInstanceInfo info)
        {
            return this.GetAbsoluteSetting("DefaultDownloadServiceUri");
        }

        #endregion

        #region Private Methods & Functions

        /// <summary>
        /// Returns the names of all directories directly under the unified repository after the
        /// global directory filter. productId does not narrow the search, so every product shares
        /// one pool of version folders.
        /// </summary>
        private String[] GetProductAvailableVersionsJumps (Int32 productId)
        {
            DirectoryInfo productFolder = this.GetUnifiedUpdatesRepositoryFolder();

            List<String> versionFoldersNames = new List<string>();

            DirectoryInfo[] versionsFolders = productFolder.GetDirectories();

            versionsFolders = Due_FileSystemUtils.ApplyGlobalDirectoriesFilter(versionsFolders);

            foreach (DirectoryInfo versionFolder in versionsFolders)
            {
                versionFoldersNames.Add(versionFolder.Name);
            }

            return versionFoldersNames.ToArray();
        }

        private DirectoryInfo GetProductVersionPackageFolder (Int32 productId, Version requestedVersion)
        {
            if (requestedVersion == null)
                throw new ArgumentNullException("requestedVersion", "Cannot get the package folder for an invalid product id");

            requestedVersion = FixVersion(requestedVersion);
            
            DirectoryInfo basePackagesFolderInfo = this.GetUnifiedUpdatesRepositoryFolder();
            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("Working on base path " + basePackagesFolderInfo);
            }

            String filter = requestedVersion + "_";
            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("filter = " + filter);
            }

            DirectoryInfo[] versionFolders = basePackagesFolderInfo.GetDirectories().Where(d => d.Name.StartsWith(filter)).ToArray();
                                
            if ((versionFolders == null) || (versionFolders.Length < 1))
                throw new ArgumentException(String.Format("Cannot find a folder that matches the filter '{0}' inside the path '{1}' for product id '{2}' and requested version '{3}'", filter, basePackagesFolderInfo.FullName, productId, requestedVersion));

            if (versionFolders.Length > 1)
                throw new ArgumentException(String.Format("Error in versions repository. Only 1 folder must match the filter '{0}' inside the path '{1}' for product id '{2}' and requested version '{3}'", filter, basePackagesFolderInfo.FullName, productId, requestedVersion));

            String versionFolderPath = versionFolders[0].FullName;

            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("Found the folder '{0}' for product id '{1}' and requested version '{2}'", versionFolderPath, productId, requestedVersion);
            }

            if (!Directory.Exists(versionFolderPath))
                throw new ArgumentException(String.Format("Cannot find the folder '{0}' for product id '{1}' and requested version '{2}'", versionFolderPath, productId, requestedVersion));

            DirectoryInfo versionFolderInfo = new DirectoryInfo(versionFolderPath);

            return versionFolderInfo;
        }

        /// <summary>
        /// Validates the id with Due_SoftwareUtils.CheckProductId, then expects a subfolder named
        /// after the id, e.g. BasePackagesPath combined with 7 for id 7. A missing folder throws
        /// ArgumentException.
        /// </summary>
        private DirectoryInfo GetProductFolder (Int32 productId)
        {
            Due_SoftwareUtils.CheckProductId(productId, "get the product folder");
            if (this.BasePackagesPath == null)
                throw new InvalidOperationException(String.Format("Cannot get the product folder for product id {0} without a valid Base Packages Path", productId));
            
            String productFolderPath = Path.Combine(this.BasePackagesPath, productId.ToString());
            
            if (!Directory.Exists(productFolderPath))
                throw new ArgumentException(String.Format("Cannot find the folder '{0}' for product id '{1}'", productFolderPath, productId));

            DirectoryInfo productFolderInfo = new DirectoryInfo(productFolderPath);
            
            return productFolderInfo;
        }

        /// <summary>
        /// Combines the product folder with the configured subfolder name. Only the product folder
        /// itself is checked for existence, not the combined path.
        /// </summary>
        private DirectoryInfo GetProductVersionsFolder (Int32 productId)
        {
            if (this.ProductVersionsFolderName == null)
                throw new InvalidOperationException(String.Format("Cannot get the product versions folder for product id {0} without a valid Product Versions Folder Name", productId));

            String productVersionsFolderPath = Path.Combine(this.GetProductFolder(productId).FullName, this.ProductVersionsFolderName);
            
            DirectoryInfo productVersionsFolderInfo = new DirectoryInfo(productVersionsFolderPath);

            return productVersionsFolderInfo;
        }

        /// <summary>
        /// Built fresh from the setting on each call without an existence check, so a later
        /// GetDirectories call throws if the folder is absent.
        /// </summary>
        private DirectoryInfo GetUnifiedUpdatesRepositoryFolder ()
        {
            return new DirectoryInfo(this.LocalUnifiedUpdatesRepositoryPath);
        }

        /// <summary>
        /// Returns null when no pattern matches; GetInstallerPackage then falls back to the
        /// alternative URI and GetPackageInstallerFileSize reports 0. More than one match throws.
        /// </summary>
        private FileInfo GetProductVersionPackageInstallerFile (Int32 productId, Version requestedVersion)
        {
            requestedVersion = FixVersion(requestedVersion);

            DirectoryInfo productVersionPackageFolder = this.GetProductVersionPackageFolder(productId, requestedVersion);

            if (this.InstallersSearchFilter == null)
                throw new InvalidOperationException(String.Format("Cannot get the product package installer file for product id {0} of version {1} without a valid Installers Search Filter", productId, requestedVersion));

            // The setting may hold several semicolon-separated patterns; their matches are combined,
            // so a file matched by two patterns is counted twice and triggers the error below.
            String[] productPackageInstallerFilesSearchFilters = this.InstallersSearchFilter.ToListFromCsv<String>();

            if ((productPackageInstallerFilesSearchFilters == null) || (productPackageInstallerFilesSearchFilters.Length == 0))
                throw new InvalidOperationException("No filters found, or invalid filters syntax");

            List<FileInfo> productVersionPackageInstallerFiles = new List<FileInfo>();

            FileInfo[] productVersionPackageInstallerFilesBySearchFilter;
            
            foreach (String filter in productPackageInstallerFilesSearchFilters)
            {
                productVersionPackageInstallerFilesBySearchFilter = productVersionPackageFolder.GetFiles(filter);

                if ((productVersionPackageInstallerFilesBySearchFilter != null) && (productVersionPackageInstallerFilesBySearchFilter.Length > 0))
                {
                    productVersionPackageInstallerFiles.AddRange(productVersionPackageInstallerFilesBySearchFilter);
                }
            }

            if (productVersionPackageInstallerFiles.Count > 1)
                throw new InvalidOperationException(String.Format("The installer folder '{0}' must contains zero or one file by filter '{1}', but {2} file where found", productVersionPackageFolder.FullName, this.InstallersSearchFilter, productVersionPackageInstallerFiles.Count));

            if (productVersionPackageInstallerFiles.Count == 0)
                return null;

            return productVersionPackageInstallerFiles[0];
        }

        /// <summary>
        /// The installer file's length in bytes, or 0 when the version folder holds no installer.
        /// </summary>
        private Int64 GetPackageInstallerFileSize (Int32 productId, Version requestedVersion)
        {
            requestedVersion = FixVersion(requestedVersion);

            FileInfo productVersionPackageInstallerFile = this.GetProductVersionPackageInstallerFile(productId, requestedVersion);

            if (productVersionPackageInstallerFile != null)
            {
                return productVersionPackageInstallerFile.Length;
            }

            return 0;
        }

        private String GetPackageInstallerChecksum (Int32 productId, Version requestedVersion)
        {
            return null;
        }

        #endregion
    }
}
