using System.Windows.Forms;

namespace Due.Windows.Forms
{
    /// <summary>
    /// A balloon notification for the main window's tray icon
    /// </summary>
    public class Due_NotifyIconHandlerDescriptor
    {
        public string Title { get; set; }

        public string Text { get; set; }

        public ToolTipIcon Icon { get; set; }

        /// <summary>
        /// Milliseconds the balloon stays up
        /// </summary>
        public int Timeout { get; set; }
    }
}
