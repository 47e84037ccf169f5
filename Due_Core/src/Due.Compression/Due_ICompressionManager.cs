using System.IO;
using System.Text.RegularExpressions;

namespace Due.Compression
{
    /// <summary>
    /// Compresses folders into ZIP files and extracts them.
    /// </summary>
    public interface Due_ICompressionManager
    {
        /// <summary>
        /// Compresses a folder, with its subfolders, into a ZIP file.
        /// </summary>
        /// <param name="sourceFolderPath">The folder to compress.</param>
        /// <param name="destinationFile">The ZIP file to write.</param>
        /// <param name="compressionLevel">0 (none) to 9 (best).</param>
        /// <param name="excludedDirectories">Subfolders whose name matches one of these are left out.</param>
        /// <param name="excludedFiles">Files whose name matches one of these are left out.</param>
        void CompressFolder(string sourceFolderPath, FileInfo destinationFile, int compressionLevel, Regex[] excludedDirectories, Regex[] excludedFiles);

        /// <summary>
        /// Extracts a ZIP file into a folder, overwriting the files already there.
        /// </summary>
        void DecompressFile(FileInfo zipFile, string destinationFolderPath);
    }
}
