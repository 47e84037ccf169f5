using Due.Sys;
using Xunit;

namespace DueWpf.Tests
{
    /// <summary>
    /// The trace of the working threads that the long operations (sync, uploads, imports,
    /// valorizations) check before starting.
    /// </summary>
    public class WorkingThreadsTests
    {
        [Fact]
        public void A_key_traced_twice_counts_once_and_stopping_it_clears_the_running_state()
        {
            object first = new object(), second = new object();

            Due_ApplicationStaticEnvironment.TraceStartWorkingThread("WpfTests.Sync", first);
            Assert.True(Due_ApplicationStaticEnvironment.IsWorkingThreadTraced("WpfTests.Sync"));
            Assert.True(Due_ApplicationStaticEnvironment.HasWorkingThreadsRunning);

            // Tracing the key again (kept or replaced) leaves one entry: one stop clears it.
            Due_ApplicationStaticEnvironment.TraceStartWorkingThread("WpfTests.Sync", second);
            Due_ApplicationStaticEnvironment.TraceStartWorkingThread("WpfTests.Sync", second, true);

            Due_ApplicationStaticEnvironment.TraceStopWorkingThread("WpfTests.Sync");
            Assert.False(Due_ApplicationStaticEnvironment.IsWorkingThreadTraced("WpfTests.Sync"));
            Assert.False(Due_ApplicationStaticEnvironment.HasWorkingThreadsRunning);
        }
    }
}
