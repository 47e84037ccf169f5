using System;
using Due.Sys;

namespace Due.ApplicationInfo
{
    /// <summary>
    /// An installation of a software product: product name and version, licence key, platform,
    /// SQL Server, and the company it belongs to.
    /// </summary>
    [Serializable]
    public class Due_SoftwareInstanceInfo : Due_VersionedItem
    {
        public string Name { get; set; }

        public string LicenseKey { get; set; }

        public Due_PlatformInfo PlatformInfo { get; set; }

        public Due_SqlServerInfo SqlServerInfo { get; set; }

        public string CompanyName { get; set; }

        public string CompanyBusinessCode { get; set; }

        public string CompanyContactEmail { get; set; }

        public string CompanyContactPhone { get; set; }

        public override string ToString()
        {
            return string.Format("{0} rel. {1} with license key '{2}'", Name, VersionString, LicenseKey);
        }
    }
}
