// Plain stand-in for Microsoft.Reporting.WinForms (the report renderer is not served): members that 033 calls.
namespace Microsoft.Reporting.WinForms
{
    /// <summary>A warning given while rendering a report.</summary>
    public sealed class Warning
    {
        public string Message { get; set; }
    }
}
