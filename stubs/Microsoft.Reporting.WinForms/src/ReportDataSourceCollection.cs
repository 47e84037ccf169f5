// Plain stand-in for Microsoft.Reporting.WinForms (the report renderer is not served): members that 033 calls.
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }
}
