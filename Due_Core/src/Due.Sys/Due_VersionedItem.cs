using System;
using System.Xml.Serialization;

namespace Due.Sys
{
    /// <summary>
    /// An item with a four-part version (major.minor.build.revision), kept as four numbers so
    /// that it travels through the web services; <see cref="Version"/> reads and writes them
    /// together.
    /// </summary>
    [Serializable]
    public class Due_VersionedItem
    {
        public int VersionMajor { get; set; }

        public int VersionMinor { get; set; }

        public int VersionBuild { get; set; }

        public int VersionRevision { get; set; }

        /// <summary>
        /// The version made of the four parts. Setting a version with fewer parts sets the
        /// missing ones to 0; null sets all of them to 0.
        /// </summary>
        [XmlIgnore]
        public Version Version
        {
            get
            {
                return new Version(Math.Max(VersionMajor, 0), Math.Max(VersionMinor, 0), Math.Max(VersionBuild, 0), Math.Max(VersionRevision, 0));
            }
            set
            {
                VersionMajor = value == null ? 0 : value.Major;
                VersionMinor = value == null ? 0 : value.Minor;
                VersionBuild = value == null ? 0 : Math.Max(value.Build, 0);
                VersionRevision = value == null ? 0 : Math.Max(value.Revision, 0);
            }
        }

        /// <summary>
        /// The version as text, e.g. "2.0.0.5".
        /// </summary>
        public string VersionString
        {
            get { return Version.ToString(); }
        }

        public override string ToString()
        {
            return VersionString;
        }
    }
}
