using System.IO;
using FenreTix.Classes.Codes;

namespace FenreTix.Classes.DataSource
{
    /// <summary>
    /// A resource (file) of an item, kept on the file system.
    /// </summary>
    public class MITEBEX_FSResource
    {
        public MITEBEX_FSResource(MITEBEX_ICode code, FileInfo filePath)
        {
            Code = code;
            FilePath = filePath;
        }

        /// <summary>The code of the resource.</summary>
        public MITEBEX_ICode Code { get; private set; }

        /// <summary>The file that holds the resource.</summary>
        public FileInfo FilePath { get; private set; }
    }
}
