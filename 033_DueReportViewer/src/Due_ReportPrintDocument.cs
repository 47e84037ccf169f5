/*
 * Prints a LocalReport in three steps, tied together by `_pages` and `_currentPage`. OnBeginPrint
 * renders the whole report into in-memory EMF images, one per page, sized to the printer's default
 * page with its margins. Each OnPrintPage call draws the next stored image over the whole sheet
 * and advances the index. OnEndPrint then disposes the streams.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using log4net;
using Microsoft.Reporting.WinForms;

namespace DueReportViewer
{
    /// <summary>
    /// Documento di stampa di un <see cref="LocalReport"/>: all'inizio della stampa il report viene reso
    /// pagina per pagina come immagini (EMF) della dimensione della pagina della stampante, che vengono poi
    /// inviate alla stampante una per pagina.
    /// </summary>
    public class Due_ReportPrintDocument : PrintDocument
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_ReportPrintDocument));

        private readonly LocalReport _report;
        /// <summary>
        /// One stream per rendered page, in page order; this class creates, owns and disposes them.
        /// </summary>
        private readonly List<Stream> _pages = new List<Stream>();
        /// <summary>
        /// Index of the next page to draw; reset to 0 after every render.
        /// </summary>
        private int _currentPage;

        public Due_ReportPrintDocument(LocalReport report)
        {
            if (report == null)
            {
                throw new ArgumentNullException("report", "Cannot print a null report");
            }
            _report = report;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);

            // Le dimensioni sono in centesimi di pollice
            var page = DefaultPageSettings;
            // PaperSize is stored in portrait, so landscape swaps the sides; e.g. a Letter sheet
            // of 850 x 1100 hundredths of an inch becomes width 1100, height 850.
            int width = page.Landscape ? page.PaperSize.Height : page.PaperSize.Width;
            int height = page.Landscape ? page.PaperSize.Width : page.PaperSize.Height;
            // Dividing by 100m gives exact inches (827 becomes 8.27), and the invariant culture
            // keeps "8.27in" from turning into "8,27in" under a comma-decimal culture.
            string deviceInfo = string.Format(CultureInfo.InvariantCulture,
                "<DeviceInfo><OutputFormat>EMF</OutputFormat><PageWidth>{0}in</PageWidth><PageHeight>{1}in</PageHeight>" +
                "<MarginTop>{2}in</MarginTop><MarginLeft>{3}in</MarginLeft><MarginRight>{4}in</MarginRight><MarginBottom>{5}in</MarginBottom></DeviceInfo>",
                width / 100m, height / 100m, page.Margins.Top / 100m, page.Margins.Left / 100m, page.Margins.Right / 100m, page.Margins.Bottom / 100m);

            // Drops any pages left from an earlier job before this document renders again.
            ClearPages();
            Warning[] warnings;
            // The renderer calls CreatePageStream once for each page, so afterwards `_pages.Count`
            // equals the number of rendered pages.
            _report.Render("Image", deviceInfo, CreatePageStream, out warnings);
            if (warnings != null)
            {
                foreach (var w in warnings)
                {
                    _log.Warn(w.Message);
                }
            }
            _log.Debug(string.Format("Report rendered in {0} pages", _pages.Count));
            _currentPage = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            // With no rendered pages, or all of them already printed, nothing is drawn and the job
            // ends.
            if (_currentPage >= _pages.Count)
            {
                e.HasMorePages = false;
                return;
            }

            var stream = _pages[_currentPage];
            // The renderer leaves each stream positioned at its end after writing, so it is
            // rewound before the image is read.
            stream.Position = 0;
            using (var pageImage = Image.FromStream(stream))
            {
                // Il report comprende già i margini: la pagina viene disegnata sull'intero foglio
                e.Graphics.DrawImage(pageImage, e.PageBounds);
            }
            _currentPage++;
            // E.g. with 3 pages, drawing index 2 sets the index to 3, so HasMorePages becomes
            // false.
            e.HasMorePages = _currentPage < _pages.Count;
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);
            // Frees the page images once the job is over.
            ClearPages();
        }

        /// <summary>
        /// The name, extension, encoding, MIME type and seek flag are ignored; every page gets a
        /// new MemoryStream kept in `_pages`.
        /// </summary>
        private Stream CreatePageStream(string name, string extension, Encoding encoding, string mimeType, bool willSeek)
        {
            var stream = new MemoryStream();
            _pages.Add(stream);
            return stream;
        }

        private void ClearPages()
        {
            foreach (var stream in _pages)
            {
                stream.Dispose();
            }
            _pages.Clear();
        }
    }
}
