/*
 * Drives Due_PrintNotificationManager.NotifyPrintJobStatusChanged with job status changes of a
 * Due_PrintQueueMonitor and records which manager events fire, and in what order. Every change
 * raises PrintJobStatusChanged. A notification starts only when NotifyOnPrintError is on and the
 * status holds one of the chosen ErrorStatuses flags; it then records the error on the monitor and
 * runs the enabled outputs. With grace time on, a second error on the same queue within the grace
 * time raises SkippingNotification instead. Further tests receive the UDP message on a loopback
 * socket and load the error statuses from a stored setting.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Due.Net;
using Due.Print;
using Due.Sys;
using Xunit;

namespace DuePrint.Tests
{
    /// <summary>
    /// What the print monitor does with a job status change of a watched queue (the spooler
    /// itself is Windows only): the notification manager's rules (which statuses notify, grace
    /// time, which outputs) and the UDP message to the configured addresses. The managers'
    /// settings are shared application settings, so the tests run one at a time.
    /// </summary>
    [Collection("PrintMonitorSettings")]
    public class PrintNotificationTests
    {
        /// <summary>
        /// Sets every option the tests rely on explicitly instead of using stored values: a 60 s
        /// grace time, paper-out and offline as errors, and only the notify icon and UDP as
        /// outputs.
        /// </summary>
        private static Due_PrintNotificationManager NewManager(bool graceTime)
        {
            var manager = new Due_PrintNotificationManager();
            manager.NotifyOnPrintError = true;
            manager.EnableErrorNotificationGraceTime = graceTime;
            manager.ErrorNotificationGraceTimeMilliSeconds = 60000;
            manager.NotifyUserWithMessageBox = false;
            manager.NotifyUserWithNotifyIcon = true;
            manager.NotifyUserByDatabaseQueue = false;
            manager.BroadcastUdpMessage = true;
            manager.ErrorStatuses = new ObservableCollection<JOBSTATUS> { JOBSTATUS.JOB_STATUS_PAPEROUT, JOBSTATUS.JOB_STATUS_OFFLINE };
            return manager;
        }

        private static Due_MonitoredPrintJobChangeEventArgs Change(Due_PrintQueueMonitor monitor, JOBSTATUS status)
        {
            // Job 12 named Receipt; the UDP test expects both values in the message text.
            return new Due_MonitoredPrintJobChangeEventArgs(monitor, 12, "Receipt", status);
        }

        [Fact]
        public void OnlyChosenErrorStatusesNotifyAndOnlyOnTheEnabledOutputs()
        {
            var manager = NewManager(false);
            var monitor = new Due_PrintQueueMonitor("Kitchen");
            var fired = new List<string>();
            // This listener throws, to show that a failing PrintJobStatusChanged handler does not
            // stop the notification that follows.
            manager.PrintJobStatusChanged += (s, e) => { fired.Add("changed"); throw new InvalidOperationException("a failing listener"); };
            manager.StartingNotification += (s, e) => fired.Add("starting");
            manager.ExecuteGuiNotification += (s, e) => fired.Add("gui");
            manager.ExecuteDbNotification += (s, e) => fired.Add("db");
            manager.ExecuteNotifyIconNotification += (s, e) => fired.Add("icon");
            // A failing output is logged; the outputs after it still run.
            manager.ExecuteUdpNotification += (s, e) => { fired.Add("udp"); throw new SocketException(); };
            manager.CompletedUdpNotification += (s, e) => fired.Add("udp done");

            // Printing plus spooling holds neither chosen error, so only the change event fires
            // and no error time is stored.
            manager.NotifyPrintJobStatusChanged(monitor, Change(monitor, JOBSTATUS.JOB_STATUS_PRINTING | JOBSTATUS.JOB_STATUS_SPOOLING));
            Assert.Equal(new[] { "changed" }, fired);
            Assert.Equal(DateTime.MinValue, monitor.LastErrorDateTime);

            fired.Clear();
            manager.NotifyPrintJobStatusChanged(monitor, Change(monitor, JOBSTATUS.JOB_STATUS_PRINTING | JOBSTATUS.JOB_STATUS_PAPEROUT));
            // UDP runs before the notify icon, and the GUI and database outputs stay silent while
            // their options are off. The UDP handler's exception does not stop the icon, but
            // CompletedUdpNotification does not fire after it.
            Assert.Equal(new[] { "changed", "starting", "udp", "icon" }, fired);
            // LastError keeps the whole flag combination, not just the flag that matched.
            Assert.Equal(JOBSTATUS.JOB_STATUS_PRINTING | JOBSTATUS.JOB_STATUS_PAPEROUT, monitor.LastError);
            Assert.True(DateTime.Now - monitor.LastErrorDateTime < TimeSpan.FromMinutes(1));

            fired.Clear();
            // With NotifyOnPrintError off, even a chosen error status raises only the change
            // event.
            manager.NotifyOnPrintError = false;
            manager.NotifyPrintJobStatusChanged(monitor, Change(monitor, JOBSTATUS.JOB_STATUS_OFFLINE));
            Assert.Equal(new[] { "changed" }, fired);
        }

        [Fact]
        public void ErrorsWithinTheGraceTimeAreSkippedUnlessGraceTimeIsOff()
        {
            var manager = NewManager(true);
            var monitor = new Due_PrintQueueMonitor(@"\\office\Counter");
            var fired = new List<string>();
            manager.StartingNotification += (s, e) => fired.Add("starting");
            manager.SkippingNotification += (s, e) => fired.Add("skipping");

            // The first error on the queue notifies; the second comes within the 60 s grace time
            // and is skipped.
            manager.NotifyPrintJobStatusChanged(monitor, Change(monitor, JOBSTATUS.JOB_STATUS_OFFLINE));
            manager.NotifyPrintJobStatusChanged(monitor, Change(monitor, JOBSTATUS.JOB_STATUS_PAPEROUT));
            Assert.Equal(new[] { "starting", "skipping" }, fired);
            // The skipped error is still recorded on the queue.
            Assert.Equal(JOBSTATUS.JOB_STATUS_PAPEROUT, monitor.LastError);

            // Once the grace time is over the next error notifies again.
            monitor.LastErrorDateTime = DateTime.Now.AddMinutes(-2);
            manager.NotifyPrintJobStatusChanged(monitor, Change(monitor, JOBSTATUS.JOB_STATUS_OFFLINE));
            // With grace time off, an error right after another one still notifies, which gives
            // the fourth entry.
            manager.EnableErrorNotificationGraceTime = false;
            manager.NotifyPrintJobStatusChanged(monitor, Change(monitor, JOBSTATUS.JOB_STATUS_OFFLINE));
            Assert.Equal(new[] { "starting", "skipping", "starting", "starting" }, fired);
        }

        [Fact]
        public void UdpNotificationReachesEveryConfiguredAddress()
        {
            using (var receiver = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // The five-second timeout makes Receive throw instead of blocking forever if a
                // message never arrives.
                receiver.Client.ReceiveTimeout = 5000;
                var manager = NewManager(false);
                // The receiver was bound to port 0, so the manager sends to whatever free port the
                // system chose.
                manager.BroadcastUdpMessagePort = ((IPEndPoint)receiver.Client.LocalEndPoint).Port;
                // The same address twice with a space after the semicolon; one message is expected
                // per entry, so two arrive from loopback.
                manager.BroadcastUdpMessageAddressesCsv = "127.0.0.1; 127.0.0.1";
                manager.BroadcastUdpMessageText = "Job {0} ({1}) failed";
                // As the print monitor plug-in's UDP output does (without the spooler's job info).
                manager.ExecuteUdpNotification += (s, e) =>
                {
                    // The status is passed as a third format argument, but the text uses only {0}
                    // and {1}, and string.Format ignores the extra argument.
                    foreach (string address in manager.BroadcastUdpMessageAddresses)
                        UdpMessageSender.SendMessage(address, manager.BroadcastUdpMessagePort,
                            string.Format(manager.BroadcastUdpMessageText, e.JobID, e.JobName, e.JobStatus), true, true, false);
                };

                var monitor = new Due_PrintQueueMonitor("Kitchen");
                manager.NotifyPrintJobStatusChanged(monitor, Change(monitor, JOBSTATUS.JOB_STATUS_PAPEROUT));

                var from = new IPEndPoint(IPAddress.Any, 0);
                Assert.Equal("Job 12 (Receipt) failed", Encoding.UTF8.GetString(receiver.Receive(ref from)));
                Assert.Equal("Job 12 (Receipt) failed", Encoding.UTF8.GetString(receiver.Receive(ref from)));
                Assert.Equal(IPAddress.Loopback, from.Address);
            }
        }

        [Fact]
        public void ErrorStatusesAreLoadedFromTheStoredList()
        {
            var manager = new Due_PrintNotificationManager();
            manager.SetAbsoluteSetting("ErrorStatuses", "JOB_STATUS_PAPEROUT; JOB_STATUS_OFFLINE");
            // A load with the first flag false throws until one load with it true has run; after
            // that, the same call succeeds.
            Assert.Throws<InvalidOperationException>(() => manager.LoadSettings(false, true));

            manager.LoadSettings(true, true);
            manager.LoadSettings(false, true);
            // The stored semicolon list becomes the two enum values, kept in their stored order.
            Assert.Equal("JOB_STATUS_PAPEROUT,JOB_STATUS_OFFLINE", string.Join(",", manager.ErrorStatuses));

            // This stored value makes a load throw FormatException instead of being skipped.
            manager.SetAbsoluteSetting("ErrorStatuses", "JOB_STATUS_PAPERJAM");
            Assert.Throws<FormatException>(() => manager.LoadSettings(false, true));
        }
    }
}
