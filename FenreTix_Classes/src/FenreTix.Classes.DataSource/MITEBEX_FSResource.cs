using System;
using System.IO;
using FenreTix.Classes.Codes;

namespace FenreTix.Classes.DataSource
{
    /// <summary>
    /// A resource (file) of an item, kept on the file system: it is the code of the resource
    /// (its value is the resource's name) and knows the file that holds it.
    /// </summary>
    [Serializable]
    public class MITEBEX_FSResource : MITEBEX_StringCode
    {
        public MITEBEX_FSResource(string resourceCode, FileInfo filePath)
            : base(resourceCode)
        {
            FilePath = filePath;
        }

        /// <summary>The file that holds the resource.</summary>
        public FileInfo FilePath { get; private set; }
    }
}
