// Plain stand-in for Microsoft.Reporting.WinForms (the report renderer is not served): members that 033 calls.
// It does not lay out the report definition: a page shows the report file name and the rows of its data sources.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A report processed on this machine from a report definition file and its data sources.</summary>
    public sealed class LocalReport
    {
        private readonly ReportDataSourceCollection _dataSources = new ReportDataSourceCollection();

        public string ReportPath { get; set; }

        public ReportDataSourceCollection DataSources
        {
            get { return _dataSources; }
        }

        /// <summary>
        /// Renders the report as one page image (PNG, whatever the device info's OutputFormat) into the stream
        /// that <paramref name="createStream"/> gives; the page size comes from the device info's PageWidth and
        /// PageHeight (inches, default 8.5in x 11in).
        /// </summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            if (createStream == null)
            {
                throw new ArgumentNullException("createStream");
            }
            if (!string.Equals(format, "Image", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("This stand-in renders only the Image format, not " + format);
            }
            XElement info = string.IsNullOrEmpty(deviceInfo) ? new XElement("DeviceInfo") : XElement.Parse(deviceInfo);
            float width = ReadInches(info, "PageWidth", 8.5f);
            float height = ReadInches(info, "PageHeight", 11f);

            using (var page = new Bitmap((int)(width * 100), (int)(height * 100)))
            {
                page.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    DrawPage(g, new Rectangle(50, 50, page.Width - 100, page.Height - 100));
                }
                Stream stream = createStream("page1", "png", null, "image/png", true);
                page.Save(stream, ImageFormat.Png);
            }
            warnings = new Warning[0];
        }

        /// <summary>Draws the report file name and the rows of the data sources, one text line each.</summary>
        internal void DrawPage(Graphics g, Rectangle bounds)
        {
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                float y = bounds.Top;
                g.DrawString(Path.GetFileName(ReportPath ?? string.Empty), font, Brushes.Black, bounds.Left, y);
                y += font.GetHeight(g) * 2;
                foreach (ReportDataSource source in DataSources)
                {
                    var table = source.Value as DataTable;
                    if (table == null)
                    {
                        continue;
                    }
                    foreach (DataRow row in table.Rows)
                    {
                        if (y > bounds.Bottom)
                        {
                            return;
                        }
                        string line = string.Join("    ", row.ItemArray.Select(v => Convert.ToString(v, CultureInfo.CurrentCulture)));
                        g.DrawString(line, font, Brushes.Black, bounds.Left, y);
                        y += font.GetHeight(g);
                    }
                }
            }
        }

        private static float ReadInches(XElement info, string name, float defaultValue)
        {
            XElement element = info.Element(name);
            float value;
            if (element == null || !float.TryParse(element.Value.Replace("in", string.Empty), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return defaultValue;
            }
            return value;
        }
    }
}
