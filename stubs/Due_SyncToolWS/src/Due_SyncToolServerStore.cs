// Replacement of the sync tool server (not in the repository): the state it keeps.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Due.SyncTool.Server
{
    /// <summary>
    /// The server's state, one per application: the users (supervisors and sync clients), the
    /// packets the clients uploaded and which client downloaded which, the database version
    /// checksum of the server and the new ids handed to new clients. It is saved after every change
    /// to App_Data/SyncToolServer.xml and read back at start, so a restart keeps the queues.
    /// </summary>
    public sealed class Due_SyncToolServerStore
    {
        private static readonly object _sync = new object();
        private static Due_SyncToolServerStore _current;

        public List<User> Users = new List<User>();
        public List<Packet> Packets = new List<Packet>();
        public List<Download> Downloads = new List<Download>();
        public string ServerVersionChecksum;
        public List<string> AppliedUpgrades = new List<string>();
        public int LastWarehouseId;
        public int LastShopCustomerId;
        public int LastCashRegisterId;

        public class User
        {
            public Guid ID;
            public string Username;
            public string Password;
            public string Email;
            public bool IsSupervisor;
            public bool IsApproved = true;
            public bool IsLockedOut;
            public DateTime CreateDate;
            public DateTime LastLoginDate;
            public DateTime LastActivityDate;
        }

        public class Packet
        {
            public int ID;
            public Guid CreatedBy;
            public string CreatedByUsername;
            public DateTime CreatedOn;
            public string Content;
        }

        public class Download
        {
            public Guid DownloaderID;
            public int PacketID;
            public DateTime DownloadedOn;
        }

        [XmlIgnore]
        public string FilePath;

        /// <summary>
        /// Runs the action on the store under its lock and saves it when the action changed it.
        /// </summary>
        public static T Use<T>(Func<Due_SyncToolServerStore, T> action, bool changes)
        {
            lock (_sync)
            {
                if (_current == null)
                    _current = Load();
                T result = action(_current);
                if (changes)
                    _current.Save();
                return result;
            }
        }

        private static Due_SyncToolServerStore Load()
        {
            string folder = System.Web.Hosting.HostingEnvironment.MapPath("~/App_Data") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "SyncToolServer.xml");

            Due_SyncToolServerStore store;
            if (File.Exists(path))
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    store = (Due_SyncToolServerStore)new XmlSerializer(typeof(Due_SyncToolServerStore)).Deserialize(stream);
                }
            }
            else
            {
                store = new Due_SyncToolServerStore();
                store.ServerVersionChecksum = ConfigurationManager.AppSettings["SyncToolServer_DatabaseVersionChecksum"];
            }
            store.FilePath = path;

            // The supervisors of web.config ("username:password:email;...") are always there.
            string supervisors = ConfigurationManager.AppSettings["SyncToolServer_Supervisors"] ?? string.Empty;
            foreach (string entry in supervisors.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split(':');
                if (parts.Length < 2 || store.FindUser(parts[0]) != null)
                    continue;
                store.Users.Add(new User { ID = Guid.NewGuid(), Username = parts[0], Password = parts[1], Email = parts.Length > 2 ? parts[2] : null, IsSupervisor = true, CreateDate = DateTime.Now });
            }
            return store;
        }

        private void Save()
        {
            string temp = FilePath + ".tmp";
            using (FileStream stream = File.Create(temp))
            {
                new XmlSerializer(typeof(Due_SyncToolServerStore)).Serialize(stream, this);
            }
            if (File.Exists(FilePath))
                File.Delete(FilePath);
            File.Move(temp, FilePath);
        }

        public User FindUser(string username)
        {
            return Users.FirstOrDefault(u => string.Equals(u.Username, username, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerable<User> Clients
        {
            get { return Users.Where(u => !u.IsSupervisor); }
        }

        /// <summary>
        /// The packets the user has still to download: uploaded by others, not yet confirmed by
        /// the user, oldest first.
        /// </summary>
        public IEnumerable<Packet> GetPendingPackets(User user)
        {
            return Packets
                .Where(p => p.CreatedBy != user.ID && !Downloads.Any(d => d.DownloaderID == user.ID && d.PacketID == p.ID))
                .OrderBy(p => p.ID);
        }
    }
}
