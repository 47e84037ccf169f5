using System;
using Due.ApplicationInfo;
using Due.Sys;

namespace Due.Errors
{
    /// <summary>
    /// A report of an error for the errors server: the error and the installation it happened
    /// on (product, version, licence and company).
    /// </summary>
    [Serializable]
    public class Due_ErrorReport
    {
        public Due_ErrorReport()
        {
            Instance = new Due_SoftwareInstanceInfo();
        }

        public Due_SoftwareInstanceInfo Instance { get; set; }

        public Due_ErrorDescriptor Error { get; set; }
    }
}
