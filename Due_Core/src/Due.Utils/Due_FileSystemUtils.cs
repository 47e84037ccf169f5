using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace Due.Utils
{
    public static class Due_FileSystemUtils
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_FileSystemUtils));

        // The characters Windows refuses in a file name, whatever the platform the code runs on.
        private static readonly char[] _invalidFileNameChars =
            Path.GetInvalidFileNameChars().Concat(new[] { '<', '>', ':', '"', '/', '\\', '|', '?', '*' }).Distinct().ToArray();

        /// <summary>
        /// The folders without those that every listing leaves out: hidden and system folders, and
        /// folders whose name starts with '.' or '_' (source-control and tool folders such as .svn,
        /// _svn, .git).
        /// </summary>
        public static DirectoryInfo[] ApplyGlobalDirectoriesFilter(DirectoryInfo[] directories)
        {
            if (directories == null)
                return new DirectoryInfo[0];

            return directories.Where(d => d != null
                                          && (d.Attributes & (FileAttributes.Hidden | FileAttributes.System)) == 0
                                          && !d.Name.StartsWith(".")
                                          && !d.Name.StartsWith("_"))
                              .ToArray();
        }

        /// <summary>Opens the folder in the file manager of the desktop.</summary>
        public static void ExplorePath(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                throw new ArgumentException("Cannot explore an empty path", "path");
            if (!Directory.Exists(path))
                throw new DirectoryNotFoundException(string.Format("Cannot explore the path '{0}': the folder does not exist", path));

            if (_log.IsDebugEnabled) _log.Debug("Exploring " + path);
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                Process.Start("explorer.exe", "\"" + path + "\"");
            else
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }

        /// <summary>Creates the folder (and its parents) when it does not exist yet; an existing folder is left as it is.</summary>
        public static void SafeCreateFolderIfNeeded(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                throw new ArgumentException("Cannot create a folder without a path", "path");

            if (!Directory.Exists(path))
            {
                if (_log.IsInfoEnabled) _log.Info("Creating folder " + path);
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// The name with each character that a Windows file name can't hold (\ / : * ? " &lt; &gt; |
        /// and control characters) replaced by <paramref name="replacement"/>: "PC\SQL.Due" with
        /// "_" gives "PC_SQL.Due".
        /// </summary>
        public static string SanitizeFileName(string fileName, string replacement)
        {
            if (fileName == null)
                return null;

            StringBuilder sb = new StringBuilder(fileName.Length);
            foreach (char c in fileName)
            {
                if (Array.IndexOf(_invalidFileNameChars, c) >= 0 || char.IsControl(c))
                    sb.Append(replacement);
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
