/*
 * Builds a small folder tree in the temp folder and zips it with one folder pattern and one file
 * pattern excluded. It then extracts the ZIP and checks which files came back.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Due.Compression;
using Xunit;

namespace DueCore.Tests
{
    /// <summary>
    /// The bootstrapper's folder backup and upgrade extraction: excluded folders and files
    /// stay out of the ZIP, the rest comes back on extraction.
    /// </summary>
    public class SysCompressionTests
    {
        [Fact]
        public void FolderBackupLeavesOutExcludedFoldersAndFilesAndExtractsTheRest()
        {
            string root = Path.Combine(Path.GetTempPath(), "coresys_zip_" + Guid.NewGuid().ToString("N"));
            string source = Path.Combine(root, "DUE");
            Directory.CreateDirectory(Path.Combine(source, "Res"));
            Directory.CreateDirectory(Path.Combine(source, "DUE.CORE_Backups"));
            File.WriteAllText(Path.Combine(source, "DUE.exe"), "exe");
            File.WriteAllText(Path.Combine(source, "trace.log"), "log");
            File.WriteAllText(Path.Combine(source, "Res", "script.sql"), "select 1");
            File.WriteAllText(Path.Combine(source, "DUE.CORE_Backups", "old.txt"), "old");
            try
            {
                var zip = new FileInfo(Path.Combine(root, "backup.zip"));
                var manager = new Due_CompressionManager();
                // Level 9; the first pattern list leaves out the backups folder and the second
                // leaves out the .log file.
                manager.CompressFolder(source, zip, 9, new[] { new Regex(@"DUE\.CORE_Backups") }, new[] { new Regex(@"\.log") });

                string extracted = Path.Combine(root, "out");
                manager.DecompressFile(zip, extracted);

                Assert.Equal("exe", File.ReadAllText(Path.Combine(extracted, "DUE.exe")));
                Assert.Equal("select 1", File.ReadAllText(Path.Combine(extracted, "Res", "script.sql")));
                Assert.False(File.Exists(Path.Combine(extracted, "trace.log")));
                // The excluded folder does not come back on extraction.
                Assert.False(Directory.Exists(Path.Combine(extracted, "DUE.CORE_Backups")));
                // A compression level of 10 is out of range.
                Assert.Throws<ArgumentOutOfRangeException>(() => manager.CompressFolder(source, zip, 10, null, null));
            }
            finally
            {
                // Removes the whole temp tree, the ZIP included, even when an assertion fails.
                Directory.Delete(root, true);
            }
        }
    }
}
