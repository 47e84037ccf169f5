using System;

namespace Due.ApplicationInfo
{
    /// <summary>
    /// A download an installation needs (prerequisites, SQL Server, full setup): file name and
    /// address.
    /// </summary>
    [Serializable]
    public class Due_SoftwarePrerequisites
    {
        public string FileName { get; set; }

        public string DownloadUri { get; set; }
    }
}
