using System;

namespace Due.ApplicationInfo
{
    /// <summary>
    /// The SQL Server of an installation: whether one is installed and its edition (e.g.
    /// "Express Edition").
    /// </summary>
    [Serializable]
    public class Due_SqlServerInfo
    {
        public bool IsInstalled { get; set; }

        public string Edition { get; set; }
    }
}
