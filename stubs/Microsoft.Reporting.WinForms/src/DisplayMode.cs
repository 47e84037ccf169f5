// Plain stand-in for Microsoft.Reporting.WinForms (the report renderer is not served): members that 033 calls.
namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode
    {
        Normal,
        PrintLayout
    }
}
