using System;

namespace Due.ApplicationInfo
{
    /// <summary>
    /// The installer of a software version: its file name and bytes, or, when the server does
    /// not hold the file, the address to download it from.
    /// </summary>
    [Serializable]
    public class Due_SoftwareInstallerPackage : Due_SoftwareVersionInfo
    {
        public string FileName { get; set; }

        public byte[] Content { get; set; }

        public string AlternativeContentUri { get; set; }
    }
}
