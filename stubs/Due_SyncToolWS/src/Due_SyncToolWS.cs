// Replacement of the sync tool server (not in the repository): the web service that 019's
// Due_SyncToolWS proxy calls, with the same methods and wire types.
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Web.Services;
using System.Xml;
using Due_SyncToolWebServerWSClient.Due_SyncToolWS;

namespace Due.SyncTool.Server
{
    /// <summary>
    /// The sync web service: a client logs in (the session keeps the login), uploads its export
    /// packets, downloads the packets the other clients uploaded and confirms each download; a
    /// supervisor also creates and removes clients. The database compatibility is the equality of
    /// the client's version checksum with the server's (a server without one takes the first it is
    /// asked about); an upgrade with the client's scripts gives the server the client's checksum.
    /// </summary>
    [WebService(Namespace = "http://vendor.example/")]
    [WebServiceBinding(Name = "Due_SyncToolWSSoap", ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class Due_SyncToolWS : WebService
    {
        private const string SessionUserKey = "SyncToolUser";
        private const string OkCode = "OK";

        #region login

        [WebMethod(EnableSession = true)]
        public bool Login(string username, string password)
        {
            bool ok = Due_SyncToolServerStore.Use(store =>
            {
                var user = store.FindUser(username);
                if (user == null || !user.IsApproved || user.IsLockedOut || user.Password != password)
                    return false;
                user.LastLoginDate = user.LastActivityDate = DateTime.Now;
                return true;
            }, true);

            if (ok)
                Session[SessionUserKey] = username;
            else
                Session.Remove(SessionUserKey);
            return ok;
        }

        [WebMethod(EnableSession = true)]
        public bool IsAuthenticated()
        {
            string username = Session[SessionUserKey] as string;
            return username != null && Due_SyncToolServerStore.Use(store => store.FindUser(username) != null, false);
        }

        [WebMethod(EnableSession = true)]
        public bool CheckServiceStatus()
        {
            return true;
        }

        #endregion

        #region versioni

        [WebMethod(EnableSession = true)]
        public Due_VersionsComparision GetDatabaseCompatibility(string clientIncrementalVersionChecksum)
        {
            RequireUser();
            if (string.IsNullOrEmpty(clientIncrementalVersionChecksum))
                return null;

            return Due_SyncToolServerStore.Use(store =>
            {
                if (string.IsNullOrEmpty(store.ServerVersionChecksum))
                    store.ServerVersionChecksum = clientIncrementalVersionChecksum;

                bool compatible = store.ServerVersionChecksum == clientIncrementalVersionChecksum;
                return new Due_VersionsComparision
                {
                    ClientVersion = clientIncrementalVersionChecksum,
                    ServerVersion = store.ServerVersionChecksum,
                    AreVersionsCompatible = compatible,
                    Description = compatible
                        ? "Client and server databases have the same version"
                        : string.Format("The client database version ({0}) differs from the server's ({1})", clientIncrementalVersionChecksum, store.ServerVersionChecksum)
                };
            }, true);
        }

        [WebMethod(EnableSession = true)]
        public Due_UpgradeServerResponse UpgradeServer(string clientIncrementalVersionChecksum, string[] sqlScripts)
        {
            RequireUser();
            if (string.IsNullOrEmpty(clientIncrementalVersionChecksum))
            {
                return new Due_UpgradeServerResponse { Success = false, Error = new Due_ErrorDescriptor { Title = "Upgrade", Message = "No client version checksum" } };
            }

            return Due_SyncToolServerStore.Use(store =>
            {
                string folder = Path.Combine(Path.GetDirectoryName(store.FilePath), "Upgrades", DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + clientIncrementalVersionChecksum);
                Directory.CreateDirectory(folder);
                string[] scripts = sqlScripts ?? new string[0];
                for (int i = 0; i < scripts.Length; i++)
                {
                    File.WriteAllText(Path.Combine(folder, string.Format("{0:0000}.sql", i)), scripts[i]);
                }
                store.AppliedUpgrades.Add(folder);
                store.ServerVersionChecksum = clientIncrementalVersionChecksum;
                return new Due_UpgradeServerResponse { Success = true };
            }, true);
        }

        #endregion

        #region client

        [WebMethod(EnableSession = true)]
        public void RemoveClient(string username)
        {
            RequireSupervisor();
            Due_SyncToolServerStore.Use(store =>
            {
                var user = store.FindUser(username);
                if (user == null || user.IsSupervisor)
                    throw new InvalidOperationException("No sync client named " + username);
                store.Users.Remove(user);
                store.Downloads.RemoveAll(d => d.DownloaderID == user.ID);
                return true;
            }, true);
        }

        [WebMethod(EnableSession = true)]
        public string[] GetClientsUsernamesList()
        {
            RequireUser();
            return Due_SyncToolServerStore.Use(store => store.Clients.Select(u => u.Username).ToArray(), false);
        }

        [WebMethod(EnableSession = true)]
        public string[] GetAllUsernamesList()
        {
            RequireSupervisor();
            return Due_SyncToolServerStore.Use(store => store.Users.Select(u => u.Username).ToArray(), false);
        }

        [WebMethod(EnableSession = true)]
        public string[] GetClientsEmailsList()
        {
            RequireUser();
            return Due_SyncToolServerStore.Use(store => store.Clients.Select(u => u.Email).Where(e => !string.IsNullOrEmpty(e)).ToArray(), false);
        }

        [WebMethod(EnableSession = true)]
        public SyncToolClient[] GetClientsStateList()
        {
            RequireUser();
            return Due_SyncToolServerStore.Use(store => store.Clients.Select(u => new SyncToolClient
            {
                ID = u.ID,
                CreatedOn = u.CreateDate,
                UpdatedOn = u.LastActivityDate,
                Username = u.Username,
                Email = u.Email,
                IsApproved = u.IsApproved,
                IsLockedOut = u.IsLockedOut,
                CreateDate = u.CreateDate,
                LastLoginDate = u.LastLoginDate,
                LastActivityDate = u.LastActivityDate
            }).ToArray(), false);
        }

        [WebMethod(EnableSession = true)]
        public SyncToolHooksExclusionsSchema[] GetHooksExclusionsSchemas()
        {
            RequireUser();
            // web.config: "name:description:excluded;..." (excluded = true/false, empty = unset).
            string setting = ConfigurationManager.AppSettings["SyncToolServer_ExclusionSchemas"] ?? string.Empty;
            int id = 0;
            return setting.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(entry =>
            {
                string[] parts = entry.Split(':');
                bool excluded;
                return new SyncToolHooksExclusionsSchema
                {
                    ID = ++id,
                    Name = parts[0],
                    ShortDescription = parts.Length > 1 ? parts[1] : parts[0],
                    IsExcluded = parts.Length > 2 && bool.TryParse(parts[2], out excluded) ? (bool?)excluded : null
                };
            }).ToArray();
        }

        /// <summary>
        /// A supervisor creates a client: the user is registered and given new warehouse, shop
        /// customer and cash register ids (or none where the info says they exist); the client
        /// database is the server's master backup (SyncToolServer_MasterDatabaseBackup, under the
        /// site), downloadable from this site.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public Due_SyncToolNewClientDescriptor CreateNewClient(Due_SyncToolNewClientGenerationContextInfo info)
        {
            RequireSupervisor();
            if (info == null || string.IsNullOrEmpty(info.Username) || string.IsNullOrEmpty(info.Password))
                throw new ArgumentException("A new client needs a username and a password");

            string backup = ConfigurationManager.AppSettings["SyncToolServer_MasterDatabaseBackup"];
            if (string.IsNullOrEmpty(backup) || !File.Exists(Server.MapPath("~/" + backup)))
                throw new InvalidOperationException("The server has no master database backup to give to a new client");

            return Due_SyncToolServerStore.Use(store =>
            {
                if (store.FindUser(info.Username) != null)
                    throw new InvalidOperationException("A user named " + info.Username + " already exists");
                if (!string.IsNullOrEmpty(info.Email) && store.Clients.Any(u => string.Equals(u.Email, info.Email, StringComparison.OrdinalIgnoreCase)))
                    throw new InvalidOperationException("A client with email " + info.Email + " already exists");

                var user = new Due_SyncToolServerStore.User { ID = Guid.NewGuid(), Username = info.Username, Password = info.Password, Email = info.Email, CreateDate = DateTime.Now };
                store.Users.Add(user);

                Uri request = Context.Request.Url;
                return new Due_SyncToolNewClientDescriptor
                {
                    UserID = user.ID,
                    DatabaseSourceFilePath = backup,
                    DatabaseDownloadUri = new Uri(request, Context.Request.ApplicationPath.TrimEnd('/') + "/" + backup).ToString(),
                    NewWarehouseId = info.WarehouseAlreadyExists ? 0 : ++store.LastWarehouseId,
                    NewShopCustomerId = info.ShopCustomerAlreadyExists ? 0 : ++store.LastShopCustomerId,
                    NewCashRegisterId = info.CashRegisterAlreadyExists ? 0 : ++store.LastCashRegisterId
                };
            }, true);
        }

        #endregion

        #region pacchetti

        [WebMethod(EnableSession = true)]
        public Due_EnqueueSyncToolCommandsResponse EnqueueSyncToolCommands(string content)
        {
            var user = RequireUser();
            Due_EnqueueSyncToolCommandsResponse response = NewResponse<Due_EnqueueSyncToolCommandsResponse>();

            int commands;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(content);
                if (doc.DocumentElement.Name != "rows")
                    throw new XmlException("The packet root is not rows");
                commands = doc.DocumentElement.SelectNodes("row").Count;
            }
            catch (Exception ex)
            {
                response.Code = "INVALID_PACKET";
                response.Description = ex.Message;
                return response;
            }

            response.Id = Due_SyncToolServerStore.Use(store =>
            {
                int id = store.Packets.Count == 0 ? 1 : store.Packets.Max(p => p.ID) + 1;
                store.Packets.Add(new Due_SyncToolServerStore.Packet { ID = id, CreatedBy = user.ID, CreatedByUsername = user.Username, CreatedOn = DateTime.Now, Content = content });
                store.FindUser(user.Username).LastActivityDate = DateTime.Now;
                return id;
            }, true);
            response.Code = OkCode;
            response.Description = string.Format("Packet {0} enqueued with {1} commands", response.Id, commands);
            return response;
        }

        [WebMethod(EnableSession = true)]
        public Due_GetEnqueuedSyncToolCommandsResponse GetEnqueuedSyncToolCommands()
        {
            var user = RequireUser();
            Due_GetEnqueuedSyncToolCommandsResponse response = NewResponse<Due_GetEnqueuedSyncToolCommandsResponse>();
            response.Record = Due_SyncToolServerStore.Use(store =>
            {
                var packet = store.GetPendingPackets(user).FirstOrDefault();
                if (packet == null)
                    return null;
                return new GetNextSyncToolPendingCommandsByUserId_Result
                {
                    ID = packet.ID,
                    CreatedOn = packet.CreatedOn,
                    CreatedBy = packet.CreatedBy,
                    UpdatedOn = packet.CreatedOn,
                    UpdatedBy = packet.CreatedBy,
                    Content = packet.Content,
                    CreatedByUsername = packet.CreatedByUsername,
                    UpdatedByUsername = packet.CreatedByUsername
                };
            }, false);
            response.Code = OkCode;
            response.Description = response.Record == null ? "No pending packet" : "Packet " + response.Record.ID;
            return response;
        }

        [WebMethod(EnableSession = true)]
        public Due_WebServiceResponse ConfirmEnqueuedSyncToolCommandsDownload(int id)
        {
            var user = RequireUser();
            Due_WebServiceResponse response = NewResponse<Due_WebServiceResponse>();
            bool found = Due_SyncToolServerStore.Use(store =>
            {
                if (!store.GetPendingPackets(user).Any(p => p.ID == id))
                    return false;
                store.Downloads.Add(new Due_SyncToolServerStore.Download { DownloaderID = user.ID, PacketID = id, DownloadedOn = DateTime.Now });
                return true;
            }, true);
            response.Code = found ? OkCode : "NOT_PENDING";
            response.Description = found ? "Packet " + id + " downloaded" : "Packet " + id + " is not pending for " + user.Username;
            return response;
        }

        [WebMethod(EnableSession = true)]
        public int GetPendingSyncToolCommandsCount()
        {
            var user = RequireUser();
            return Due_SyncToolServerStore.Use(store => store.GetPendingPackets(user).Count(), false);
        }

        #endregion

        #region utilita'

        private Due_SyncToolServerStore.User RequireUser()
        {
            string username = Session[SessionUserKey] as string;
            var user = username == null ? null : Due_SyncToolServerStore.Use(store => store.FindUser(username), false);
            if (user == null)
                throw new UnauthorizedAccessException("Login required");
            return user;
        }

        private Due_SyncToolServerStore.User RequireSupervisor()
        {
            var user = RequireUser();
            if (!user.IsSupervisor)
                throw new UnauthorizedAccessException("Only a supervisor can do this");
            return user;
        }

        /// <summary>
        /// A response with the service load (managed heap over process memory, 0-100) and the time
        /// the next call is granted: now plus a delay growing with the load up to
        /// SyncToolServer_MaxDelaySeconds (2000 when not set).
        /// </summary>
        private static T NewResponse<T>() where T : Due_WebServiceResponse, new()
        {
            int load;
            try
            {
                load = (int)((double)GC.GetTotalMemory(false) / Process.GetCurrentProcess().PrivateMemorySize64 * 100.0);
                load = Math.Max(0, Math.Min(100, load));
            }
            catch (Exception)
            {
                load = 100;
            }

            int maxDelaySeconds;
            if (!int.TryParse(ConfigurationManager.AppSettings["SyncToolServer_MaxDelaySeconds"], out maxDelaySeconds))
                maxDelaySeconds = 2000;
            double radians = (270.0 + 0.9 * load) * Math.PI / 180;

            return new T
            {
                ServicePercentualLoad = load,
                ServiceNextGrantedAvailability = DateTime.Now.AddSeconds(maxDelaySeconds * (1 + Math.Sin(radians)))
            };
        }

        #endregion
    }
}
