using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Due.Sys;
using log4net;

namespace Due.ApplicationInfo
{
    /// <summary>
    /// Describes the running installation: the product (the entry assembly's product name and
    /// version), its folder, the folders for its backups and upgrades ("&lt;product&gt;_Backups"
    /// and "&lt;product&gt;_Upgrades" inside the product folder, unless the settings say
    /// otherwise) and its licence key (setting "LicenseKey").
    /// </summary>
    public class Due_SoftwareInstanceInfoManager : Due_BaseManager
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_SoftwareInstanceInfoManager));

        private static Assembly ProductAssembly
        {
            get { return Assembly.GetEntryAssembly() ?? typeof(Due_SoftwareInstanceInfoManager).Assembly; }
        }

        /// <summary>
        /// The product name: the entry assembly's AssemblyProduct, else its name.
        /// </summary>
        public string CurrentProductName
        {
            get
            {
                AssemblyProductAttribute[] products = (AssemblyProductAttribute[])ProductAssembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (products.Length > 0 && !string.IsNullOrEmpty(products[0].Product))
                    return products[0].Product;
                return ProductAssembly.GetName().Name;
            }
        }

        /// <summary>
        /// The folder of the product's executables (the application's base folder).
        /// </summary>
        public string ProductExecutableFolderPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public string ProductBackupsRootFolderPath
        {
            get { return GetAbsoluteSetting("ProductBackupsRootFolderPath", Path.Combine(ProductExecutableFolderPath, CurrentProductName + "_Backups")); }
        }

        public string ProductUpgradesRootFolderPath
        {
            get { return GetAbsoluteSetting("ProductUpgradesRootFolderPath", Path.Combine(ProductExecutableFolderPath, CurrentProductName + "_Upgrades")); }
        }

        /// <summary>
        /// The running installation: product name and version from the entry assembly, the
        /// licence key from the settings, and the platform.
        /// </summary>
        public Due_SoftwareInstanceInfo GetSoftwareInfoFromExecutingAssembly()
        {
            Due_SoftwareInstanceInfo info = new Due_SoftwareInstanceInfo();
            info.Name = CurrentProductName;
            info.Version = ProductAssembly.GetName().Version;
            info.LicenseKey = GetAbsoluteSetting("LicenseKey", (string)null);
            info.PlatformInfo = new Due_PlatformInfo
            {
                CPUArchitecture = Environment.Is64BitOperatingSystem ? "x64" : "x86",
                OSNativeLanguageCode = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName
            };

            if (_log.IsDebugEnabled)
                _log.DebugFormat("Current software instance: {0}", info);
            return info;
        }
    }
}
