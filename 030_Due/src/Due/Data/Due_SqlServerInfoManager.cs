using System;
using System.Data;
using System.Data.Sql;
using Due.Sys;
using log4net;

namespace Due.Data
{
  /// <summary>
  /// Information on the SQL Server instances that the network announces (SQL Browser), used to
  /// decide whether this computer hosts a usable instance.
  /// </summary>
  public class Due_SqlServerInfoManager : Due_BaseManager
  {
    private static readonly ILog _log = LogManager.GetLogger(typeof(Due_SqlServerInfoManager));

    /// <summary>
    /// First version of SQL Server 2005 (9.0).
    /// </summary>
    private const int SQL_SERVER_2005_MAJOR_VERSION = 9;

    /// <summary>
    /// True when at least one announced instance runs on this computer.
    /// </summary>
    public bool IsAnyAvailableInstanceHostedOnThisPc()
    {
      foreach (DataRow source in GetLocalSources())
      {
        _log.InfoFormat("Found local SQL Server instance {0}\\{1}", source["ServerName"], source["InstanceName"]);
        return true;
      }
      return false;
    }

    /// <summary>
    /// True when at least one instance on this computer is SQL Server 2005 or later; an instance
    /// that does not announce its version does not count.
    /// </summary>
    public bool IsAnyLocalhostedInstanceAtLeast2005Version()
    {
      foreach (DataRow source in GetLocalSources())
      {
        Version version;
        if (Version.TryParse(source["Version"] as string, out version) && version.Major >= SQL_SERVER_2005_MAJOR_VERSION)
        {
          return true;
        }
      }
      return false;
    }

    private static System.Collections.Generic.IEnumerable<DataRow> GetLocalSources()
    {
      using (DataTable sources = SqlDataSourceEnumerator.Instance.GetDataSources())
      {
        foreach (DataRow source in sources.Rows)
        {
          if (Environment.MachineName.Equals(source["ServerName"] as string, StringComparison.OrdinalIgnoreCase))
          {
            yield return source;
          }
        }
      }
    }
  }
}
