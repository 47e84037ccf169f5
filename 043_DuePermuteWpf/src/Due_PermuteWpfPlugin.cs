using System.Xml.Serialization;

using System.ComponentModel.Composition;

using Due.MEF;


namespace Due.Permute.Wpf
{
  /// <summary>
  /// MEF exports this class as a Due_IPlugin with GUI type WPF, grouped under Plugins then Permute;
  /// Shared means every import receives the same single instance.
  /// </summary>
  [Export(typeof(Due_IPlugin))]
  [PartCreationPolicy(CreationPolicy.Shared)]
  [ExportMetadata("GuiType", "WPF")]
  [ExportMetadata("Group1", "Permute")]
  [ExportMetadata("Group0", "Plugins")]
  public sealed class Due_PermuteWpfPlugin : Due_BasePlugin
  {
    /// <summary>
    /// One static logger is shared by all uses of this class.
    /// </summary>
    private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_PermuteWpfPlugin));

    private delegate void MyDelegate();



    /// <summary>
    /// This instructs the plugin manager that this plugin does not need at least one configuration.
    /// </summary>
    public override bool NeedsAtLeastOneConfigGui
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// This instructs the plugin manager that this plugin does not need at least one graphical user interface for interaction.
    /// </summary>
    public override bool NeedsAtLeastOneGui
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// This instructs the plugin manager that this plugin does not need at least one GUI manager.
    /// </summary>
    public override bool NeedsAtLeastOneManager
    {
      get
      {
        return false;
      }
    }
  }
}
