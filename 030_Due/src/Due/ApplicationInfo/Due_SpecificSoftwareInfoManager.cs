using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Due.Sys;
using log4net;

namespace Due.ApplicationInfo
{
  /// <summary>
  /// Describes the specific product that the bootstrapper installs and starts (setting
  /// ProductExecutableName, "DUE.exe" by default), an executable in the bootstrapper's folder.
  /// </summary>
  public class Due_SpecificSoftwareInfoManager : Due_BaseManager
  {
    private static readonly ILog _log = LogManager.GetLogger(typeof(Due_SpecificSoftwareInfoManager));

    private Due_SoftwareInstanceInfoManager SoftwareInstanceInfoManager
    {
      get { return Due_ManagersPool.GetManager<Due_SoftwareInstanceInfoManager>(); }
    }

    public string ProductExecutableName
    {
      get { return GetAbsoluteSetting("ProductExecutableName", "DUE.exe"); }
    }

    public string ProductExecutableNameWithoutExtension
    {
      get { return Path.GetFileNameWithoutExtension(ProductExecutableName); }
    }

    private string ProductExecutablePath
    {
      get { return Path.Combine(SoftwareInstanceInfoManager.ProductExecutableFolderPath, ProductExecutableName); }
    }

    /// <summary>
    /// True when the product's executable is in the bootstrapper's folder.
    /// </summary>
    public bool IsInstalled
    {
      get { return File.Exists(ProductExecutablePath); }
    }

    /// <summary>
    /// The product's installation: the licence and platform of this installation, with the
    /// product's name and version read from its executable when it is installed.
    /// </summary>
    public Due_SoftwareInstanceInfo GetSoftwareInfo()
    {
      Due_SoftwareInstanceInfo info = SoftwareInstanceInfoManager.GetSoftwareInfoFromExecutingAssembly();
      info.Name = ProductExecutableNameWithoutExtension;

      if (IsInstalled)
      {
        FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(ProductExecutablePath);
        if (!string.IsNullOrEmpty(fileVersion.ProductName))
        {
          info.Name = fileVersion.ProductName;
        }
        info.Version = AssemblyName.GetAssemblyName(ProductExecutablePath).Version;
      }

      _log.DebugFormat("Specific software instance: {0}", info);
      return info;
    }
  }
}
