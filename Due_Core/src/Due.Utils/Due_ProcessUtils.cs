using System;
using System.Diagnostics;
using System.IO;

namespace Due.Utils
{
    public static class Due_ProcessUtils
    {
        /// <summary>
        /// True when a process of the given program runs on this machine; the name may be given
        /// with or without path and ".exe" ("DUE.exe", "DUE").
        /// </summary>
        public static bool IsRunning(string executableName)
        {
            if (string.IsNullOrWhiteSpace(executableName))
                throw new ArgumentException("Cannot look for a process without a program name", "executableName");

            string processName = Path.GetFileName(executableName.Trim());
            if (processName.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                processName = processName.Substring(0, processName.Length - 4);

            Process[] processes = Process.GetProcessesByName(processName);
            try
            {
                return processes.Length > 0;
            }
            finally
            {
                foreach (Process p in processes)
                    p.Dispose();
            }
        }
    }
}
