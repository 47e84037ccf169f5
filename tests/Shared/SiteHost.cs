using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Due.Tests.Shared
{
    /// <summary>
    /// A site of the suite started by its run.sh (fastcgi-mono-server4 behind nginx, both on
    /// 127.0.0.1) on a free port pair, as its clients reach it; Dispose stops both servers.
    /// Linked into the test projects that call a site.
    /// </summary>
    public sealed class SiteHost : IDisposable
    {
        private readonly Process _process;

        /// <param name="siteFolder">The folder whose run.sh starts the host.</param>
        /// <param name="servedFolder">Another folder (a copy of the site) to serve; null serves siteFolder.</param>
        public SiteHost(string siteFolder, string servedFolder = null)
        {
            Port = FindFreePorts();
            ProcessStartInfo psi = new ProcessStartInfo("sh", "\"" + Path.Combine(siteFolder, "run.sh") + "\" " + Port
                + (servedFolder == null ? "" : " \"" + servedFolder + "\""));
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            _process = Process.Start(psi);
        }

        public int Port { get; private set; }

        public string BaseUri
        {
            get { return "http://127.0.0.1:" + Port + "/"; }
        }

        /// <summary>The first call to a site: retried while the site starts (up to two minutes).</summary>
        public static T WhenStarted<T>(Func<T> call)
        {
            for (int i = 0; ; i++)
            {
                try { return call(); }
                catch (WebException) when (i < 120) { Thread.Sleep(1000); }
            }
        }

        /// <summary>The folder of the repository (searched upwards from the tests' folder) that holds a run.sh.</summary>
        public static string FindSiteFolder(params string[] relativePath)
        {
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string site = Path.Combine(dir.FullName, Path.Combine(relativePath));
                if (File.Exists(Path.Combine(site, "run.sh")))
                    return site;
            }
            throw new InvalidOperationException("Cannot find the site folder " + Path.Combine(relativePath));
        }

        /// <summary>A fresh copy of the site, without the App_Data of earlier runs.</summary>
        public static string CopySite(string source, string prefix)
        {
            string target = Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string relative = file.Substring(source.Length + 1);
                if (relative.StartsWith("App_Data"))
                    continue;
                string destination = Path.Combine(target, relative);
                Directory.CreateDirectory(Path.GetDirectoryName(destination));
                File.Copy(file, destination);
            }
            return target;
        }

        static bool IsFree(int port)
        {
            try
            {
                TcpListener listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                listener.Stop();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        static int FindFreePorts()
        {
            Random random = new Random();
            for (int i = 0; i < 100; i++)
            {
                int port = random.Next(20000, 40000);
                if (IsFree(port) && IsFree(port + 1))
                    return port;
            }
            throw new InvalidOperationException("No free port pair found");
        }

        public void Dispose()
        {
            // TERM lets run.sh stop nginx and the FastCGI server it started.
            Process.Start("kill", "-TERM " + _process.Id).WaitForExit();
            _process.WaitForExit(10000);
            _process.Dispose();
        }
    }
}
