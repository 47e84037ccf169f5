using System.Data.Objects;
using System.Windows;
using Due.Sys;

// =========================================================

namespace Due.XmlDataItems.Wpf
{
    // ==================================================================

    /// <summary>
    /// Base class for WPF GUIs
    /// </summary>
    public class Due_XmlDataItemsBaseGUI : Due_UserWpfControl
    {
        // ********************************************************

        /// <summary>
        /// Return display name
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Falls back to the display name so lists and combo boxes that show this control as an
            // object get a readable label.
            return DisplayName;
        }

        // ********************************************************

        /// <summary>
        /// Cast accessor to plugin
        /// </summary>
        public Due_XmlDataItemsWpfPlugin XmlDataItemsWpfPlugin
        {
            // The plugin is looked up on every access, never cached, so it reflects whatever
            // instance the plugins manager holds at the time.
            get { return PluginsManager.GetPlugin<Due_XmlDataItemsWpfPlugin>(); }
        }

        /// <summary>
        /// Property XmlDataItemsManager
        /// </summary>
        public Due_XmlDataItemsManager XmlDataItemsManager
        {
            get 
            {
                // Only reads the pool and never adds; this returns null until the plugin's own
                // accessor or its manager loading has registered the manager.
                return Due_ManagersPool.GetManager<Due_XmlDataItemsManager>(); 
            }
        }

        // ********************************************************
        
    } // end class

    // ==================================================================
} // end namespace
