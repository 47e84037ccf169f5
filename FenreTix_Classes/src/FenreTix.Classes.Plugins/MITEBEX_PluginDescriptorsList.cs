using System.Collections.Generic;

namespace FenreTix.Classes.Plugins
{
    /// <summary>
    /// The plug-ins a host creates, in the order they connect.
    /// </summary>
    public class MITEBEX_PluginDescriptorsList : List<MITEBEX_PluginDescriptor>
    {
    }
}
