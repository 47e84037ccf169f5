/*
 * Packs a folder tree into a ZIP archive and unpacks an archive into a folder, through DotNetZip's
 * ZipFile. CompressFolder checks its arguments, sets the level and Zip64 mode, then calls
 * AddFolder. AddFolder walks the tree recursively, adding files before descending into subfolders,
 * and places each file under an archive path that mirrors its folder relative to the source root.
 * DecompressFile creates the target folder and extracts every entry, overwriting files already
 * there.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Due.Sys;
using Ionic.Zip;
using Ionic.Zlib;
using log4net;

namespace Due.Compression
{
    /// <summary>
    /// ZIP compression through DotNetZip.
    /// </summary>
    public class Due_CompressionManager : Due_BaseManager, Due_ICompressionManager
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_CompressionManager));

        public void CompressFolder(string sourceFolderPath, FileInfo destinationFile, int compressionLevel, Regex[] excludedDirectories, Regex[] excludedFiles)
        {
            if (sourceFolderPath == null)
                throw new ArgumentNullException("sourceFolderPath");
            if (destinationFile == null)
                throw new ArgumentNullException("destinationFile");
            if (!Directory.Exists(sourceFolderPath))
                throw new DirectoryNotFoundException("Cannot compress the missing folder " + sourceFolderPath);
            // This check keeps the cast to CompressionLevel below within that enum's defined
            // values, 0 to 9.
            if (compressionLevel < 0 || compressionLevel > 9)
                throw new ArgumentOutOfRangeException("compressionLevel", compressionLevel, "The compression level goes from 0 to 9");

            _log.InfoFormat("Compressing folder '{0}' into '{1}'...", sourceFolderPath, destinationFile.FullName);
            using (ZipFile zip = new ZipFile())
            {
                zip.CompressionLevel = (CompressionLevel)compressionLevel;
                // Zip64 is used only when the archive's sizes or entry count need it, so small
                // archives keep the plain format.
                zip.UseZip64WhenSaving = Zip64Option.AsNecessary;
                // Null exclusion lists become empty arrays, so AddFolder can call Any without null
                // checks; the source root maps to the archive root, which is the empty path.
                AddFolder(zip, new DirectoryInfo(sourceFolderPath), string.Empty, destinationFile, excludedDirectories ?? new Regex[0], excludedFiles ?? new Regex[0]);
                zip.Save(destinationFile.FullName);
            }
            _log.InfoFormat("Folder '{0}' compressed into '{1}'", sourceFolderPath, destinationFile.FullName);
        }

        public void DecompressFile(FileInfo zipFile, string destinationFolderPath)
        {
            if (zipFile == null)
                throw new ArgumentNullException("zipFile");
            if (destinationFolderPath == null)
                throw new ArgumentNullException("destinationFolderPath");

            _log.InfoFormat("Extracting '{0}' into '{1}'...", zipFile.FullName, destinationFolderPath);
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(destinationFolderPath);
            using (ZipFile zip = ZipFile.Read(zipFile.FullName))
            {
                zip.ExtractAll(destinationFolderPath, ExtractExistingFileAction.OverwriteSilently);
            }
            _log.InfoFormat("Extracted '{0}' into '{1}'", zipFile.FullName, destinationFolderPath);
        }

        private static void AddFolder(ZipFile zip, DirectoryInfo folder, string pathInArchive, FileInfo destinationFile, Regex[] excludedDirectories, Regex[] excludedFiles)
        {
            foreach (FileInfo file in folder.GetFiles())
            {
                // The destination may lie inside the source folder, for example zipping C:\data
                // into C:\data\backup.zip; skipping it keeps the archive from adding itself.
                if (string.Equals(file.FullName, destinationFile.FullName, StringComparison.OrdinalIgnoreCase))
                    continue;
                // Patterns are tested against the bare name, not the path, and an unanchored
                // pattern matches anywhere: "tmp" also leaves out "mytmp.txt".
                if (excludedFiles.Any(re => re.IsMatch(file.Name)))
                {
                    _log.DebugFormat("File '{0}' left out of the archive", file.FullName);
                    continue;
                }
                zip.AddFile(file.FullName, pathInArchive);
            }

            foreach (DirectoryInfo subFolder in folder.GetDirectories())
            {
                // Skipping an excluded folder leaves out its whole subtree.
                if (excludedDirectories.Any(re => re.IsMatch(subFolder.Name)))
                {
                    _log.DebugFormat("Folder '{0}' left out of the archive", subFolder.FullName);
                    continue;
                }
                // Archive paths use '/' with no leading separator: root subfolder "bin" gives
                // "bin", and its child "Debug" gives "bin/Debug".
                AddFolder(zip, subFolder, pathInArchive.Length == 0 ? subFolder.Name : pathInArchive + "/" + subFolder.Name, destinationFile, excludedDirectories, excludedFiles);
            }
        }
    }
}
