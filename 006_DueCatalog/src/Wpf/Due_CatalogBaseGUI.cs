/*
 * Base WPF control for catalog screens, shown by its display name and giving subclasses shortcuts
 * to the shared catalog plugin and the pooled catalog manager.
 */
using System.ComponentModel.Composition;
using System.Windows;
using Due.MEF;
using Due.Sys;

namespace Due.Catalog.Wpf
{
  public class Due_CatalogBaseGUI : Due_UserWpfControl
  {
    #region Constructors

    public Due_CatalogBaseGUI()
      : base()
    {
    }

    #endregion

    #region Methods

    /// <summary>
    /// To string implementation
    /// </summary>
    /// <returns>To string implementation</returns>
    public override string ToString()
    {
      return DisplayName;
    }

    #endregion

    #region Properties

    public Due_CatalogWpfPlugin CatalogWpfPlugin
    {
      get { return PluginsManager.GetPlugin<Due_CatalogWpfPlugin>(); }
    }

    public Due_CatalogManager CatalogManager
    {
      // Unlike the plugin's property, this only looks in the pool and never creates a manager, so
      // it may return null if none has been added yet.
      get { return Due_ManagersPool.GetManager<Due_CatalogManager>(); }
    }
    #endregion
  }
}
