/*
 * Runs DueDelayStarter.exe as a separate mono process and reads its standard output as a log. The
 * program it is told to start is a shell script that writes its own arguments to args.txt. From
 * that file and the log, the test checks that the starter waited the given delay, passed on all
 * its options and logged the start. Without an app path, the starter must log the reason and start
 * nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace DueDelayStarter.Tests
{
    /// <summary>Runs DueDelayStarter.exe under Mono, as its users start it.</summary>
    public class DelayStarterTests
    {
        static string StarterPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DueDelayStarter.exe"); }
        }

        static string RunStarter(params string[] args)
        {
            // The exe path is quoted, but the arguments are only joined with spaces, so no single
            // argument may contain a space.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + StarterPath + "\" " + string.Join(" ", args));
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            using (Process p = Process.Start(psi))
            {
                // Reading all output before WaitForExit avoids a deadlock when the redirected pipe
                // fills up.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        static string MakeTarget(string folder)
        {
            string script = Path.Combine(folder, "target.sh");
            // The script writes all its arguments on one line to args.txt beside it; chmod then
            // makes it executable, so the test needs a Unix system.
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > \"" + Path.Combine(folder, "args.txt") + "\"\n");
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            return script;
        }

        [Fact]
        public void StartsTheProgramAfterTheDelayWithAllOptions()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "due-starter-" + Guid.NewGuid())).FullName;
            string target = MakeTarget(folder);

            Stopwatch watch = Stopwatch.StartNew();
            string log = RunStarter("/appPath=" + target, "/delayMillisecondsBeforeStart=700", "/company=ACME");
            // The elapsed time also includes mono's start-up, so only a lower bound of 700 ms is
            // checked.
            Assert.True(watch.ElapsedMilliseconds >= 700, "the starter did not wait");

            string argsFile = Path.Combine(folder, "args.txt");
            // The target may still be running when the starter's output ends, so the test polls
            // for the file up to 50 times at 100 ms, five seconds in all.
            for (int i = 0; i < 50 && !File.Exists(argsFile); i++)
                Thread.Sleep(100);
            string args = File.ReadAllText(argsFile);
            Assert.Contains("/company=ACME", args);
            // The starter's own delay option reaches the target too, along with the company
            // option.
            Assert.Contains("/delayMillisecondsBeforeStart=700", args);
            Assert.Contains("Start running '" + target + "'", log);
        }

        [Fact]
        public void StartsNothingAndLogsWhyWhenAppPathIsMissing()
        {
            string log = RunStarter("/delayMillisecondsBeforeStart=0");
            Assert.Contains("applicationPath is null or empty", log);
            Assert.DoesNotContain("Start running", log);
        }
    }
}
