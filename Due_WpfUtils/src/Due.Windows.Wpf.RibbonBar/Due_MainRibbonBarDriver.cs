/*
 * Gives the base driver's Toggle the main window's ribbon as its default, used when Toggle is
 * passed null.
 */
using Due.Sys;
using Microsoft.Windows.Controls.Ribbon;

namespace Due.Windows.Wpf.RibbonBar
{
    /// <summary>
    /// Drives the ribbon of the application's main window
    /// </summary>
    public class Due_MainRibbonBarDriver : Due_RibbonBarDriver
    {
        protected override Ribbon DefaultRibbon
        {
            get
            {
                Due_AutoComposableWindow mainWindow = Due_ApplicationStaticEnvironment.GetMainWindow();
                // Without a main window this yields null, and Toggle then changes nothing.
                return mainWindow == null ? null : mainWindow.RibbonBar;
            }
        }
    }
}
