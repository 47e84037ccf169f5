// Plain stand-in for Microsoft.Reporting.WinForms (the report renderer is not served): members that 033 calls.
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>Gives the renderer the stream into which it writes one rendered page.</summary>
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);
}
