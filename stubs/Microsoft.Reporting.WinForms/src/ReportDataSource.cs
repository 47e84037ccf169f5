// Plain stand-in for Microsoft.Reporting.WinForms (the report renderer is not served): members that 033 calls.
namespace Microsoft.Reporting.WinForms
{
    /// <summary>Data handed to a report under the data-set name that the report definition uses.</summary>
    public sealed class ReportDataSource
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }
}
