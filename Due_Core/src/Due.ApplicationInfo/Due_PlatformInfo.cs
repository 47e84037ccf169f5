using System;

namespace Due.ApplicationInfo
{
    /// <summary>
    /// The platform of an installation: processor architecture (x86, x64) and the language of
    /// the operating system (two-letter code).
    /// </summary>
    [Serializable]
    public class Due_PlatformInfo
    {
        public string CPUArchitecture { get; set; }

        public string OSNativeLanguageCode { get; set; }
    }
}
