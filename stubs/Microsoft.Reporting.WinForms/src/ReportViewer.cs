// Plain stand-in for Microsoft.Reporting.WinForms (the report renderer is not served): members that 033 calls.
// It shows the report as LocalReport's plain page: the report file name and the rows of its data sources.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>The control that previews a report.</summary>
    public class ReportViewer : UserControl
    {
        private bool _shown;
        private DisplayMode _displayMode;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public LocalReport LocalReport { get; private set; }

        public ProcessingMode ProcessingMode { get; set; }

        /// <summary>Back to the control's start state: a new, empty local report.</summary>
        public void Reset()
        {
            LocalReport = new LocalReport();
            ProcessingMode = ProcessingMode.Local;
            _displayMode = DisplayMode.Normal;
            _shown = false;
            Invalidate();
        }

        public void SetDisplayMode(DisplayMode mode)
        {
            _displayMode = mode;
            Invalidate();
        }

        /// <summary>Shows the report with its current definition and data sources.</summary>
        public void RefreshReport()
        {
            _shown = true;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_shown)
            {
                LocalReport.DrawPage(e.Graphics, new Rectangle(10, 10, Width - 20, Height - 20));
            }
        }
    }
}
