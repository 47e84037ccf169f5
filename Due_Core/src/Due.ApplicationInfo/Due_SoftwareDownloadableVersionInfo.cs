using System;

namespace Due.ApplicationInfo
{
    /// <summary>
    /// A version of a software product that an installation can download, and from where.
    /// </summary>
    [Serializable]
    public class Due_SoftwareDownloadableVersionInfo : Due_SoftwareVersionInfo
    {
        public string DownloadUri { get; set; }
    }
}
