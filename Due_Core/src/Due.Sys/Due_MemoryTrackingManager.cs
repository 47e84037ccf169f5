/*
 * Logs the process's memory use on a System.Threading.Timer while the IsEnabled setting is on. The
 * constructor and the IsEnabled setter both call UpdateTimer, which under a lock creates the timer
 * when tracking is on and none exists, or disposes it when tracking is off. Each tick goes through
 * SafeTrackMemory, which logs failures instead of letting them escape the timer thread.
 */
using System;
using System.Diagnostics;
using System.Threading;
using log4net;

namespace Due.Sys
{
    /// <summary>
    /// Tracks the application's memory use: while enabled (setting "IsEnabled"), every
    /// "TrackingIntervalSeconds" seconds (60 when not set) it logs the managed heap and the
    /// process private memory.
    /// </summary>
    public class Due_MemoryTrackingManager : Due_BaseManager
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_MemoryTrackingManager));

        private readonly object _sync = new object();
        private Timer _timer;

        public Due_MemoryTrackingManager()
        {
            UpdateTimer();
        }

        public bool IsEnabled
        {
            get { return GetAbsoluteSetting<bool>("IsEnabled", false); }
            set
            {
                SetAbsoluteSetting("IsEnabled", value);
                UpdateTimer();
                OnPropertyChanged("IsEnabled");
            }
        }

        private int TrackingIntervalSeconds
        {
            // A setting of 0 or below reads as 1 second.
            get { return Math.Max(1, GetAbsoluteSetting<int>("TrackingIntervalSeconds", 60)); }
        }

        /// <summary>
        /// Writes the current memory use to the log.
        /// </summary>
        private static void TrackMemory()
        {
            using (Process process = Process.GetCurrentProcess())
            {
                // GetTotalMemory(false) reads the heap size without forcing a collection first.
                _log.InfoFormat("Memory: managed heap {0:N0} bytes, private {1:N0} bytes, working set {2:N0} bytes",
                    GC.GetTotalMemory(false), process.PrivateMemorySize64, process.WorkingSet64);
            }
        }

        private void UpdateTimer()
        {
            lock (_sync)
            {
                // The interval is read only when the timer is created, so a changed interval takes
                // effect only after tracking is turned off and on again.
                if (IsEnabled && _timer == null)
                {
                    TimeSpan interval = TimeSpan.FromSeconds(TrackingIntervalSeconds);
                    // A due time of zero writes the first line at once, then one every interval.
                    _timer = new Timer(state => SafeTrackMemory(), null, TimeSpan.Zero, interval);
                }
                else if (!IsEnabled && _timer != null)
                {
                    _timer.Dispose();
                    _timer = null;
                }
            }
        }

        private void SafeTrackMemory()
        {
            try
            {
                TrackMemory();
            }
            catch (Exception ex)
            {
                _log.Warn("Memory tracking failed", ex);
            }
        }
    }
}
