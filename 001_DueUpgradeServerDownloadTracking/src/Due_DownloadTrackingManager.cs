/*
 * Records download events as rows in a tracking database. The five-argument Track opens an entity
 * context, fills one Download row and saves it. The shorter overloads forward to it with null for
 * any missing version or URL.
 */
using System;
using Due.Sys;
using log4net;
using log4net.Appender;
using log4net.Config;

namespace Due.UpgradeServer.DownloadTracking
{
    public class Due_DownloadTrackingManager : Due_BaseManager
    {
        static ILog _log = LogManager.GetLogger(typeof(Due_DownloadTrackingManager));

        /// <summary>
        /// The setting is read again on every access, so each Track call picks up the currently
        /// configured connection.
        /// </summary>
        private string ConnectionString
        {
            get
            {
                return GetAbsoluteSetting("DownloadTrackingConnectionString");
            }
        }

        public void Track(string ipAddress, DateTime timestamp, string name, Version version, string url)
        {
            using (AI_DownloadTrackingEntities ctx = new AI_DownloadTrackingEntities(ConnectionString))
            {
                Download download = new Download();
                download.IndirizzoIP = ipAddress;
                download.TimeStamp = timestamp;
                download.Nome = name;
                // With no version, Versione stays unset; otherwise it holds Version.ToString(),
                // e.g. "1.2.3".
                if (version != null)
                    download.Versione = version.ToString();
                download.URL = url;


                ctx.Downloads.AddObject(download);
                // Commits the single added row before the using block disposes the context.
                ctx.SaveChanges();
            }
        }

        public void Track(string ipAddress, DateTime timestamp, string name, Version version)
        {
            Track(ipAddress, timestamp, name, version, null);
        }

        public void Track(string ipAddress, DateTime timestamp, string name, string url)
        {
            Track(ipAddress, timestamp, name, null, url);
        }

        public void Track(string ipAddress, DateTime timestamp, string name)
        {
            Track(ipAddress, timestamp, name, null, null);
        }
    }
}
