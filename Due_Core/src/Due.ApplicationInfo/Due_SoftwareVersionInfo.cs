using System;

namespace Due.ApplicationInfo
{
    /// <summary>
    /// A version of a software product with its installer package's size and checksum.
    /// </summary>
    [Serializable]
    public class Due_SoftwareVersionInfo : Due_SoftwareVersion
    {
        /// <summary>
        /// Size in bytes of the installer package (0 when there is no package file).
        /// </summary>
        public long PackageSize { get; set; }

        public string PackageChecksum { get; set; }
    }
}
