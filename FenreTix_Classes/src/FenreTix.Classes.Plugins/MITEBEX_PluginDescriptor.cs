namespace FenreTix.Classes.Plugins
{
    /// <summary>
    /// A plug-in the host creates: the order code of the product it comes with and the name of the
    /// product, which is the plug-in's class (full name, or assembly-qualified name).
    /// </summary>
    public class MITEBEX_PluginDescriptor
    {
        public MITEBEX_PluginDescriptor(string pluginProductOrderCodeString, string pluginName)
        {
            PluginProductOrderCodeString = pluginProductOrderCodeString;
            PluginName = pluginName;
        }

        /// <summary>The order code handed to the plug-in.</summary>
        public string PluginProductOrderCodeString { get; private set; }

        /// <summary>The plug-in's class.</summary>
        public string PluginName { get; private set; }

        public override string ToString()
        {
            return PluginName + " (" + PluginProductOrderCodeString + ")";
        }
    }
}
