/*
 * Registers the catalog as a shared WPF plugin through MEF, with metadata naming its groups, GUI
 * type, data provider and icon. During manager loading it runs the base step first and then adds
 * the catalog manager to its list. That manager is taken from the shared managers pool, which
 * creates and stores it on first access so later lookups reuse the same instance. Config GUI
 * loading appends two warehouse config screens after the base ones.
 */
using System;
using System.Linq;
using System.ComponentModel.Composition;
using log4net;
using Due.MEF;
using Due.Sys;
using Due.Catalog.Wpf;

namespace Due.Catalog
{
  [Export(typeof(Due_IPlugin))]
  [ExportMetadata("Group1", "Catalog")]
  [ExportMetadata("GuiType", "WPF")]
  [ExportMetadata("Group0", "Plugins")]
  [ExportMetadata("DataProvider", typeof(Due_CatalogManager))]
  [ExportMetadata("SmallIconUri", @"pack://application:,,,/SelviTo;component/Res/Images/Catalog.png")]
  [PartCreationPolicy(CreationPolicy.Shared)]
  public sealed class Due_CatalogWpfPlugin : Due_BasePlugin
  {
    #region Fields
    private static ILog _log = LogManager.GetLogger(typeof(Due_CatalogWpfPlugin));

    private delegate void MyDelegate();
    #endregion

    #region Methods
    private void EnsureCatalogManager()
    {
      // Compares exact runtime types, so a subclass of the catalog manager in the list does not
      // count and the pooled instance is still added.
      if (Managers.Where(m => m.GetType() == typeof(Due_CatalogManager)).Count() == 0)
      {
        Managers.Add(CatalogManager);
      }
    }
    #endregion

    #region Protected Methods
    protected override void LoadManagers()
    {
      base.LoadManagers();
      EnsureCatalogManager();
    }

    protected override void LoadGuis()
    {
      base.LoadGuis();
    }

    protected override void LoadConfigGuis()
    {
      base.LoadConfigGuis();
      ConfigGuis.Add(new Due.Catalog.Wpf.Due_CatalogWarehouseConfigGUI());
      ConfigGuis.Add(new Due.Catalog.Wpf.Due_CatalogCurrentWarehouseConfigGUI());
    }
    #endregion

    #region Properties
    public override int LoadPriority
    {
      get { return 1000; }
    }

    public override bool NeedsAtLeastOneManager
    {
      get { return true; }
    }

    public override bool NeedsAtLeastOneGui
    {
      get { return false; }
    }

    public override bool NeedsAtLeastOneConfigGui
    {
      get { return false; }
    }

    public override Uri HelpUri
    {
      get { return GetDefaultLocalHelpUri(); }
    }

    public Due_CatalogManager CatalogManager
    {
      get
      {        
        var retVal = Due_ManagersPool.GetManager<Due_CatalogManager>();
        // A missing manager is created once and stored in the pool; the value returned is the one
        // the pool hands back from the add.
        if (retVal == null)
        {
          retVal = Due_ManagersPool.AddManager<Due_CatalogManager>(new Due_CatalogManager()); //instanciate
        }

        return retVal;
      }
    }
    #endregion
  }
}
