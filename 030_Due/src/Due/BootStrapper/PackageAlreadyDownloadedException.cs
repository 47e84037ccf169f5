/*
 * An ApplicationException that carries a package path and a creation date, both set by its
 * constructor; it passes no message to the base class.
 */
using System;

namespace Due.BootStrapper
{
    public class PackageAlreadyDownloadedException : ApplicationException
    {
        /// <summary>
        /// Protected setters mean only this class or a subclass can change these values after
        /// construction.
        /// </summary>
        public string PackagePath { get; protected set; }

        public DateTime PackageCreationDate { get; protected set; }

        public PackageAlreadyDownloadedException(string packagePath, DateTime creationDate)
        {
            this.PackagePath = packagePath;
            this.PackageCreationDate = creationDate;
        }
    }
}
