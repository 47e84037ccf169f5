/*
 * Reads printer details from the local print server and prints WPF visuals through the print
 * dialog. GetPrinterModel and GetInstalledPrintersInfo both walk the local queues and the printer
 * connections, disposing each queue as it is visited. The first logs any failure and returns null;
 * the second lets exceptions reach its caller. PrintVisual either paints the visual onto one page
 * at a scale no larger than 1, or cuts it into page-sized tiles that become the pages of a fixed
 * document.
 */
using System;
using System.Linq;
using System.Printing;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace Due.Utils
{
    public static class Due_PrintUtils
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_PrintUtils));

        /// <summary>
        /// The model (driver name) of the printer with the given full name, or null when the
        /// printer or its driver can't be read.
        /// </summary>
        public static string GetPrinterModel(string printerFullName)
        {
            // A blank or whitespace name returns null before the print server is opened.
            if (string.IsNullOrWhiteSpace(printerFullName))
                return null;

            try
            {
                using (LocalPrintServer server = new LocalPrintServer())
                {
                    // Both locally installed queues and printer connections are searched, so a
                    // name can match either kind.
                    foreach (PrintQueue queue in server.GetPrintQueues(new[] { EnumeratedPrintQueueTypes.Local, EnumeratedPrintQueueTypes.Connections }))
                    {
                        using (queue)
                        {
                            // The printer is matched on its full name or its short name, ignoring
                            // case, and the first match wins; returning from inside the using
                            // blocks still disposes the queue and the server.
                            if (string.Equals(queue.FullName, printerFullName, StringComparison.OrdinalIgnoreCase)
                                || string.Equals(queue.Name, printerFullName, StringComparison.OrdinalIgnoreCase))
                            {
                                return queue.QueueDriver == null ? null : queue.QueueDriver.Name;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // A failure while reading the server or a queue is logged as a warning and ends in
                // the null below, which is also returned when no queue matches.
                _log.Warn("Cannot read the model of the printer " + printerFullName, exc);
            }
            return null;
        }

        /// <summary>One line for each installed printer: name, model, port, state and whether it is shared.</summary>
        public static string GetInstalledPrintersInfo()
        {
            StringBuilder sb = new StringBuilder();
            using (LocalPrintServer server = new LocalPrintServer())
            {
                // Unlike GetPrinterModel, nothing here catches exceptions, so a print server
                // failure reaches the caller.
                foreach (PrintQueue queue in server.GetPrintQueues(new[] { EnumeratedPrintQueueTypes.Local, EnumeratedPrintQueueTypes.Connections }))
                {
                    using (queue)
                    {
                        // A queue with no driver or no port gets an empty Model or Port field
                        // rather than failing.
                        sb.AppendFormat("{0}: Model={1}; Port={2}; Status={3}; Shared={4}",
                            queue.FullName,
                            queue.QueueDriver == null ? string.Empty : queue.QueueDriver.Name,
                            queue.QueuePort == null ? string.Empty : queue.QueuePort.Name,
                            queue.QueueStatus,
                            queue.IsShared);
                        sb.AppendLine();
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Asks the user for a printer and prints the visual: with <paramref name="fitToPage"/>
        /// scaled down to one page, else at its size over as many pages as it needs (top to
        /// bottom, left to right). Nothing is printed when the user cancels.
        /// </summary>
        public static void PrintVisual(Visual visual, string description, bool fitToPage)
        {
            if (visual == null)
                throw new ArgumentNullException("visual", "Cannot print a null visual");

            PrintDialog dialog = new PrintDialog();
            // ShowDialog returns a nullable bool, and both null and false (cancel) leave without
            // printing.
            if (dialog.ShowDialog() != true)
                return;

            // The bounds can start away from the origin, which is why the tiles below are offset
            // by bounds.X and bounds.Y.
            Rect bounds = VisualTreeHelper.GetDescendantBounds(visual);
            // A visual with no size would divide by zero in the scale and in the page counts
            // below.
            if (bounds.IsEmpty || bounds.Width <= 0 || bounds.Height <= 0)
                throw new InvalidOperationException("Cannot print a visual with no size");

            Size page = new Size(dialog.PrintableAreaWidth, dialog.PrintableAreaHeight);
            string title = description ?? string.Empty;

            if (fitToPage)
            {
                // Scale is the smaller of the two page-to-visual ratios, capped at 1 so small
                // visuals keep their size; for example, 1600x900 on an 800x1000 page gives
                // min(0.5, 1.11) = 0.5, a 800x450 rectangle.
                double scale = Math.Min(1d, Math.Min(page.Width / bounds.Width, page.Height / bounds.Height));
                DrawingVisual drawing = new DrawingVisual();
                using (DrawingContext dc = drawing.RenderOpen())
                {
                    // The visual is painted as a brush into a rectangle of the scaled size,
                    // anchored at the top-left corner of the page.
                    dc.DrawRectangle(new VisualBrush(visual) { Stretch = Stretch.None, AlignmentX = AlignmentX.Left, AlignmentY = AlignmentY.Top },
                        null, new Rect(0, 0, bounds.Width * scale, bounds.Height * scale));
                }
                dialog.PrintVisual(drawing, title);
                return;
            }

            // Page counts round up so the right and bottom edges get their own partial pages; for
            // example, 1700 wide on an 800-wide page gives ceil(2.125) = 3 columns.
            int columns = (int)Math.Ceiling(bounds.Width / page.Width);
            int rows = (int)Math.Ceiling(bounds.Height / page.Height);
            FixedDocument document = new FixedDocument();
            document.DocumentPaginator.PageSize = new Size(dialog.PrintableAreaWidth, dialog.PrintableAreaHeight);
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < columns; c++)
                {
                    // The Viewbox is the page-sized window of the visual for column c and row r,
                    // in absolute units; for c = 1 it starts at bounds.X + 800 on an 800-wide
                    // page, and the last tiles can reach past the bounds.
                    VisualBrush slice = new VisualBrush(visual)
                    {
                        Stretch = Stretch.None,
                        AlignmentX = AlignmentX.Left,
                        AlignmentY = AlignmentY.Top,
                        ViewboxUnits = BrushMappingMode.Absolute,
                        Viewbox = new Rect(bounds.X + c * page.Width, bounds.Y + r * page.Height, page.Width, page.Height)
                    };
                    System.Windows.Shapes.Rectangle area = new System.Windows.Shapes.Rectangle { Width = page.Width, Height = page.Height, Fill = slice };
                    FixedPage fixedPage = new FixedPage { Width = page.Width, Height = page.Height };
                    fixedPage.Children.Add(area);
                    PageContent content = new PageContent();
                    ((System.Windows.Markup.IAddChild)content).AddChild(fixedPage);
                    document.Pages.Add(content);
                }
            }
            // The guard skips formatting the message when debug logging is off.
            if (_log.IsDebugEnabled) _log.DebugFormat("Printing '{0}' on {1} pages", title, document.Pages.Count);
            // Pages were added row by row, so they print left to right within a row and then move
            // down to the next row.
            dialog.PrintDocument(document.DocumentPaginator, title);
        }
    }
}
