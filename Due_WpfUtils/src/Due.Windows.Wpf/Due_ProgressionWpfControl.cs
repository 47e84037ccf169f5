using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Due.Sys;

namespace Due.Windows.Wpf
{
    /// <summary>
    /// Progress of a long operation: bar, description, processed/total and elapsed time
    /// </summary>
    public class Due_ProgressionWpfControl : UserControl
    {
        private readonly ProgressBar _progressPB = new ProgressBar { Height = 16, Minimum = 0, Maximum = 100, Margin = new Thickness(2) };
        private readonly TextBlock _descriptionTB = new TextBlock { Margin = new Thickness(2) };
        private readonly TextBlock _countersTB = new TextBlock { Margin = new Thickness(2) };
        private readonly DispatcherTimer _elapsedTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
        private DateTime _startTime;

        public Due_ProgressionWpfControl()
        {
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(_countersTB, Dock.Right);
            DockPanel.SetDock(_progressPB, Dock.Top);
            panel.Children.Add(_progressPB);
            panel.Children.Add(_countersTB);
            panel.Children.Add(_descriptionTB);
            Content = panel;

            _elapsedTimer.Tick += (s, e) => UpdateElapsed();
        }

        private int _processed;
        private int _total;

        /// <summary>
        /// Starts counting the elapsed time
        /// </summary>
        public void Start()
        {
            _startTime = DateTime.Now;
            _progressPB.IsIndeterminate = false;
            _elapsedTimer.Start();
            UpdateElapsed();
        }

        /// <summary>
        /// Stops counting the elapsed time
        /// </summary>
        public void Stop()
        {
            _elapsedTimer.Stop();
            UpdateElapsed();
        }

        public void UpdateGui(int processed, int total, string description)
        {
            _processed = processed;
            _total = total;
            _progressPB.Value = total > 0 ? Math.Min(100.0, processed * 100.0 / total) : 0;
            _descriptionTB.Text = description;
            UpdateElapsed();
        }

        /// <summary>
        /// Progress since an initial state: the items processed after it, out of those still to
        /// process then
        /// </summary>
        public void UpdateGui(Due_ProgressionState current, Due_ProgressionState initial, string description)
        {
            int initialProcessed = initial == null ? 0 : initial.Processed;
            UpdateGui(current.Processed - initialProcessed, current.Total - initialProcessed, description);
        }

        private void UpdateElapsed()
        {
            TimeSpan elapsed = _startTime == DateTime.MinValue ? TimeSpan.Zero : DateTime.Now - _startTime;
            _countersTB.Text = string.Format("{0} / {1}  {2:hh\\:mm\\:ss}", _processed, _total, elapsed);
        }
    }
}
