using Due.Sys;

namespace Due.Print
{
    /// <summary>
    /// Manager of the line printers that the print monitor plug-in registers in the managers pool
    /// and lists among its managers (settings, diagnostics and localized strings as every
    /// Due_BaseManager); nothing calls it for more.
    /// </summary>
    public class Due_LinePrinterManager : Due_BaseManager
    {
    }
}
