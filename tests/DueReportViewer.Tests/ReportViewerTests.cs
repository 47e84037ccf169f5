/*
 * Tests the report viewer in three ways. Switches are parsed the way Program.Main parses them. The
 * demo masking runs on an in-memory DataSet. The built executable runs under mono as a child
 * process, and its log shows it starting and then failing at the SQL Server connection. Parse
 * writes the static Program.Parameters before calling Initialize, so each call replaces what the
 * previous test left there. The process tests read the viewer's standard output as the log: the
 * print path reads it to the end, and the preview path reads it line by line under an Xvfb
 * display.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Due.Utils;
using DueReportViewer;
using Xunit;

namespace DueReportViewer.Tests
{
    public class ReportViewerTests
    {
        static string ViewerPath
        {
            // The executable must sit beside the test assembly, because the path is built from the
            // test domain's base directory.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DueReportViewer.exe"); }
        }

        /// <summary>Parses the switches as Program.Main does (Program.Parameters, then Initialize).</summary>
        static Due_ReportViewerParameters Parse(params string[] args)
        {
            Hashtable parameters = Due_ApplicationArgumentsUtils.Parse(args);
            // Program is reached by name through reflection, and its static Parameters property is
            // set before Initialize, in Main's order.
            Type program = typeof(Due_ReportViewerParameters).Assembly.GetType("DueReportViewer.Program");
            program.GetProperty("Parameters").SetValue(null, parameters);
            var result = new Due_ReportViewerParameters();
            result.Initialize(parameters);
            return result;
        }

        [Fact]
        public void ParsesTheSwitchesWithTheirDefaults()
        {
            // The /sqlpar value shows how a pair is split: "@a=1=2" splits at its first '=', so @a
            // gets "1=2", and ';' separates the pairs.
            var p = Parse("/r=report.rdlc", "/q=SELECT * FROM T WHERE A = @a", "/i=127.0.0.1", "/d=DueDb",
                "/gui=0", "/pr", "/pn=Office", "/sqlpar=@a=1=2;@b=x");
            Assert.Equal("report.rdlc", p.ReportPath);
            Assert.Equal("SELECT * FROM T WHERE A = @a", p.Query);
            Assert.Equal("127.0.0.1", p.DatabaseInstance);
            Assert.Equal("DueDb", p.DatabaseName);
            // Defaults filled in when /u and /rdn are absent.
            Assert.Equal("sa", p.DatabaseUsername);
            Assert.Equal("MyDataSet_MyDataTable", p.ReportDatasourceName);
            Assert.False(p.IsGuiVisible);
            Assert.True(p.PrintReport);
            Assert.Equal("Office", p.PrinterName);
            Assert.Equal(new[] { "@a", "@b" }, p.SqlParameters.Select(s => s.ParameterName));
            Assert.Equal(new object[] { "1=2", "x" }, p.SqlParameters.Select(s => s.Value));

            // Omits /gui, /pr and /sqlpar, and gives /rdn a value, to check both the defaults and
            // an explicit datasource name.
            var defaults = Parse("/r=report.rdlc", "/q=SELECT 1", "/i=127.0.0.1", "/d=DueDb", "/rdn=Righe");
            Assert.True(defaults.IsGuiVisible);
            Assert.False(defaults.PrintReport);
            Assert.Equal("Righe", defaults.ReportDatasourceName);
            Assert.Empty(defaults.SqlParameters);
        }

        [Fact]
        public void RefusesMissingSwitchesAndMalformedSqlParameters()
        {
            string[] required = { "/r=report.rdlc", "/q=SELECT 1", "/i=127.0.0.1", "/d=DueDb" };
            foreach (string missing in required)
            {
                // Removes one required switch per pass, so each of the four omissions must throw
                // on its own.
                var args = required.Where(a => a != missing).ToArray();
                Assert.Throws<InvalidOperationException>(() => Parse(args));
            }
            // A bare /rdn with no value is refused rather than left as an empty name.
            Assert.Throws<InvalidOperationException>(() => Parse(required.Concat(new[] { "/rdn" }).ToArray()));
            var ex = Assert.Throws<InvalidOperationException>(() => Parse(required.Concat(new[] { "/sqlpar=@a=1;@b" }).ToArray()));
            // The malformed entry is the second one ("@b" has no '='), and the message points at
            // its position.
            Assert.Contains("2°", ex.Message);
        }

        [Fact]
        public void DemoMaskingReplacesEveryStringAndKeepsOtherData()
        {
            var ds = new DataSet();
            var table = ds.Tables.Add("Clienti");
            table.Columns.Add("Nome", typeof(string));
            table.Columns.Add("Saldo", typeof(decimal));
            table.Rows.Add("Rossi", 12.5m);
            table.Rows.Add("Bianchi", 3m);
            var other = ds.Tables.Add("Note");
            other.Columns.Add("Testo", typeof(string));
            other.Rows.Add("riservato");

            Due_ReportViewerUtils.ModifyDataForDemo(ds);

            // The decimal column comes through unchanged; only string cells are overwritten, and
            // in every table.
            Assert.Equal(new object[] { "DEMO", 12.5m }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { "DEMO", 3m }, table.Rows[1].ItemArray);
            Assert.Equal("DEMO", other.Rows[0]["Testo"]);
        }

        /// <summary>
        /// The query is quoted because it contains spaces; these switches follow whatever switches
        /// each test passes.
        /// </summary>
        const string ReportArgs = " /r=report.rdlc \"/q=SELECT Nome FROM Clienti\" /i=127.0.0.1 /d=DueDb /p=secret";

        static Process StartViewer(string args, string display)
        {
            // mono runs the executable, whose path is quoted in case it contains spaces.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + ViewerPath + "\" " + args + ReportArgs);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            // With null, the child inherits the test's environment, including any DISPLAY already
            // set.
            if (display != null)
                psi.EnvironmentVariables["DISPLAY"] = display;
            return Process.Start(psi);
        }

        [Fact]
        public void PrintPathFromMainStopsAtTheConnectionAndLogsWhy()
        {
            string log;
            using (Process p = StartViewer("/gui=0", null))
            {
                // The output is read to the end before WaitForExit, so a full pipe cannot block
                // the child while the test waits for it to exit.
                log = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
            }
            Assert.Contains("DueReportViewer.Program - START", log);
            Assert.Contains("ERROR DueReportViewer.Program - System.Data.SqlClient.SqlException", log);
            // The run must end at the connection error, before any data is loaded.
            Assert.DoesNotContain("Data loaded", log);
        }

        /// <summary>By default the preview window opens (under Xvfb here) and its driver stops at the connection.</summary>
        [Fact]
        public void PreviewWindowFromMainStopsAtTheConnectionAndLogsWhy()
        {
            // "-displayfd 1" makes Xvfb write the display number it picked to its standard output,
            // and the viewer's DISPLAY is built from the first line.
            ProcessStartInfo xpsi = new ProcessStartInfo("Xvfb", "-displayfd 1 -screen 0 1024x768x24");
            xpsi.UseShellExecute = false;
            xpsi.RedirectStandardOutput = true;
            using (Process xvfb = Process.Start(xpsi))
            using (Process viewer = StartViewer("", ":" + xvfb.StandardOutput.ReadLine().Trim()))
            {
                try
                {
                    var log = new System.Text.StringBuilder();
                    // The window stays open, so the output never ends; the task reads only up to
                    // the first line containing " ERROR ", and appends that line as well.
                    var reading = System.Threading.Tasks.Task.Run(() =>
                    {
                        string line;
                        while ((line = viewer.StandardOutput.ReadLine()) != null && !line.Contains(" ERROR "))
                            log.AppendLine(line);
                        log.AppendLine(line);
                    });
                    // Waits at most 60 seconds for that error line.
                    Assert.True(reading.Wait(60000), "the preview window logged no error");
                    Assert.Contains("DueReportViewer.Form1 - START", log.ToString());
                    Assert.Contains("ERROR DueReportViewer.Form1 - System.Data.SqlClient.SqlException", log.ToString());
                    // The window is still running after logging the error, so the failure did not
                    // end the process.
                    Assert.False(viewer.HasExited, "the preview window did not stay open");
                }
                finally
                {
                    // Both processes are killed even when an assertion fails, so neither outlives
                    // the test.
                    if (!viewer.HasExited)
                        viewer.Kill();
                    xvfb.Kill();
                }
            }
        }
    }
}
