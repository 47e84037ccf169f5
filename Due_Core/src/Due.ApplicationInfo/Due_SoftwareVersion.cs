using System;
using Due.Sys;

namespace Due.ApplicationInfo
{
    /// <summary>
    /// A version of a software product: the product (id, name, description) and its version.
    /// </summary>
    [Serializable]
    public class Due_SoftwareVersion : Due_VersionedItem
    {
        /// <summary>
        /// The product id.
        /// </summary>
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public override string ToString()
        {
            return string.Format("{0} (id {1}) rel. {2}", Name, Id, VersionString);
        }
    }
}
