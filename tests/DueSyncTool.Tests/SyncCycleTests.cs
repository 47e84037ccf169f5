/*
 * Drives one web-service round of the sync tool against a local copy of a replacement server site,
 * using a single Due_SyncToolManager whose service credentials are swapped between users. The
 * supervisor logs in once the site answers and registers two clients. The first client fixes the
 * server's compatibility version and uploads a packet of two export commands. The second client
 * counts, downloads, parses and confirms that packet. The steps that need the local database point
 * at a closed loopback SQL port, so each is expected to stop with a SqlException. The site copy is
 * deleted in the finally block.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web.Services.Protocols;
using Due.Data;
using Due.Sys;
using Due.SyncTool;
using Due.SyncTool.Web;
using Due_SyncToolWebServerWSClient.Due_SyncToolWS;
using Due_SyncToolNewClientGenerationContextInfo = Due_SyncToolWebServerWSClient.Due_SyncToolWS.Due_SyncToolNewClientGenerationContextInfo;
using Due.Tests.Shared;
using Xunit;

namespace DueSyncTool.Tests
{
    /// <summary>
    /// The sync cycle's web-service side against the replacement server (a copy of
    /// stubs/Due_SyncToolWS/site started by its run.sh on a free loopback port): login,
    /// compatibility, upload of an export packet by one client and its download by another. The
    /// local database side stops at opening the SQL Server connection.
    /// </summary>
    [Collection("SyncTool")]
    public class SyncCycleTests
    {
        /// <summary>
        /// A fresh copy of the site (no state of earlier runs), with a master backup to hand out.
        /// </summary>
        static string CopySite()
        {
            // A fresh copy per run means registered clients and queued packets start empty, which
            // the expected warehouse id and packet id rely on.
            string target = SiteHost.CopySite(SiteHost.FindSiteFolder("stubs", "Due_SyncToolWS", "site"), "due-synctool-test-");
            Directory.CreateDirectory(Path.Combine(target, "Downloads"));
            // This content is what the new client's database download URI is expected to serve.
            File.WriteAllText(Path.Combine(target, "Downloads", "Master.bak"), "master backup");
            return target;
        }

        static Due_SyncToolNewClientGenerationContextInfo NewClient(string username)
        {
            // Password and email are derived from the username, so shopA later logs in with
            // "shopA-pwd".
            return new Due_SyncToolNewClientGenerationContextInfo { Username = username, Password = username + "-pwd", Email = username + "@localhost" };
        }

        static SyncToolExportCommandsQueue ExportCommand(int id, Due_XmlRecordCommandType type, string content)
        {
            // The command type is stored as its integer value, and each command starts in the
            // not-attempted export state.
            return new SyncToolExportCommandsQueue
            {
                ID = id,
                CreatedOn = new DateTime(2026, 12, 1, 10, 0, 0),
                TableSchema = "dbo",
                TableName = "tabArticoli",
                Type = (int)type,
                Content = content,
                ExportState = (int)Due_SyncToolExportState.NotAttempted
            };
        }

        static void UseClient(Due_SyncToolManager manager, string baseUri, string username, string password)
        {
            // The manager holds a single set of service credentials, so each change of identity
            // rewrites all three before the next call.
            manager.ServiceBaseUri = baseUri;
            manager.ServiceUid = username;
            manager.ServicePwd = password;
        }

        [Fact]
        public void OneClientUploadsAPacketAndAnotherDownloadsIt()
        {
            string site = CopySite();
            using (SiteHost host = new SiteHost(SiteHost.FindSiteFolder("stubs", "Due_SyncToolWS", "site"), site))
            {
                string baseUri = host.BaseUri;
                try
                {
                    Due_SyncToolManager manager = new Due_SyncToolManager();
                    Due_ManagersPool.AddManager(manager);

                    // The first call starts the application; the supervisor's login waits for it.
                    Due_SyncToolWebServiceProxy supervisor = null;
                    UseClient(manager, baseUri, "supervisor", "supervisor");
                    // Polls up to 120 times and sleeps one second after each WebException, giving
                    // the site about two minutes to start; any other exception ends the fact at
                    // once.
                    for (int i = 0; i < 120 && supervisor == null; i++)
                    {
                        try
                        {
                            supervisor = manager.CheckWebServiceAvailability(true, true, false);
                        }
                        catch (WebException)
                        {
                            Thread.Sleep(1000);
                        }
                    }
                    Assert.NotNull(supervisor);
                    // The proxy's service URL is the base URI plus the asmx name.
                    Assert.Equal(baseUri + "Due_SyncToolWS.asmx", supervisor.Service.Url);

                    // A wrong password is refused by the server.
                    UseClient(manager, baseUri, "supervisor", "wrong");
                    // A refused login comes back as an InvalidOperationException whose message
                    // contains "Login failed".
                    Assert.Contains("Login failed", Assert.Throws<InvalidOperationException>(() => manager.CheckWebServiceAvailability(false, true, false)).Message);

                    // The supervisor registers two clients; the clients manager lists them.
                    Due_SyncToolNewClientDescriptor shopA = supervisor.Service.CreateNewClient(NewClient("shopA"));
                    supervisor.Service.CreateNewClient(NewClient("shopB"));
                    // On a fresh site the first registered client receives warehouse id 1.
                    Assert.Equal(1, shopA.NewWarehouseId);
                    using (WebClient download = new WebClient())
                        Assert.Equal("master backup", download.DownloadString(shopA.DatabaseDownloadUri));
                    Assert.Equal(new[] { "shopA", "shopB" }, manager.SyncToolClientsManager.GetClientsUsernamesList(baseUri, "supervisor", "supervisor"));
                    // Registering a username that already exists is refused with a SoapException.
                    Assert.Throws<SoapException>(() => supervisor.Service.CreateNewClient(NewClient("shopA")));

                    // Compatibility: the server takes the first client's version, and another
                    // version is refused with both versions named.
                    UseClient(manager, baseUri, "shopA", "shopA-pwd");
                    Due_SyncToolWebServiceProxy clientA = manager.CheckWebServiceAvailability(true, true, false);
                    // The first version asked about becomes the server's, so "4242" passes, and
                    // "4343" is then refused with "4242" reported.
                    Assert.True(clientA.Service.GetDatabaseCompatibility("4242").AreVersionsCompatible);
                    var other = clientA.Service.GetDatabaseCompatibility("4343");
                    Assert.False(other.AreVersionsCompatible);
                    Assert.Equal("4242", other.ServerVersion);

                    // The proxy's own check needs the database versions: with the managers as the
                    // shell registers them (the WPF base's, then 031's) it stops at the connection.
                    Assert.Throws<InvalidOperationException>(() => clientA.CheckCompatibility());
                    Due_ManagersPool.AddBaseManagers();
                    Due_ManagersPool.AddManager(new Due_DbVersionManager());
                    Due_ConnectionManager connection = Due_ManagersPool.AddManager(new Due_ConnectionManager());
                    connection.ConnectionType = typeof(SqlConnection).AssemblyQualifiedName;
                    connection.ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=Due;Integrated Security=False;User ID=sa;Password=x;Connect Timeout=2";
                    Assert.Throws<SqlException>(() => clientA.CheckCompatibility());

                    // shopA uploads a packet of two export commands.
                    string packet = Due_SyncToolManager.BuildExportPacket(new[]
                    {
                        ExportCommand(7, Due_XmlRecordCommandType.Update, "<row Type=\"2\" TableSchema=\"dbo\" TableName=\"tabArticoli\" IdArticolo=\"5\" Descrizione=\"Occhiale\" />"),
                        ExportCommand(8, Due_XmlRecordCommandType.Delete, "<row Type=\"3\" TableSchema=\"dbo\" TableName=\"tabArticoli\" IdArticolo=\"6\" />")
                    });
                    // The uploaded packet is the first one on the fresh site, so its id is
                    // expected to be 1.
                    EnqueueResponse(manager.UploadPacket(clientA, packet));
                    // The uploader sees no pending packets, so a client is not offered the packets
                    // it uploaded itself.
                    Assert.Equal(0, manager.GetPendingPacketsCount().PendingPacketCount);

                    // shopB finds it pending, downloads it and confirms it; then nothing is pending.
                    UseClient(manager, baseUri, "shopB", "shopB-pwd");
                    int? counted = null;
                    // The event is raised during the count call, so counted is already set when it
                    // is asserted right after.
                    manager.PendingPacketsCountQueryCompleted += (sender, result) => counted = result.PendingPacketCount;
                    Assert.Equal(1, manager.GetPendingPacketsCount().PendingPacketCount);
                    Assert.Equal(1, counted);

                    Due_SyncToolWebServiceProxy clientB = manager.CheckWebServiceAvailability(true, true, false);
                    Due_GetEnqueuedSyncToolCommandsResponse downloaded = clientB.Service.GetEnqueuedSyncToolCommands();
                    Assert.Equal("OK", downloaded.Code);
                    Assert.Equal("shopA", downloaded.Record.CreatedByUsername);
                    SyncToolImportPendingCommand[] commands = Due_SyncToolManager.ParseImportPacket(downloaded.Record.Content, downloaded.Record.ID, downloaded.Record.CreatedByUsername);
                    // Commands come back in upload order, carrying the integer values that
                    // ExportCommand stored for Update and Delete.
                    Assert.Equal(new[] { 2, 3 }, commands.Select(c => c.Type).ToArray());
                    Assert.Equal("Occhiale", commands[0].GetContentRecord().Record.GetAttribute("Descrizione"));
                    Assert.Equal(Due_XmlRecordCommandType.Delete, commands[1].GetContentRecord().EffectiveType);

                    // Confirming removes the packet: the next fetch has no record, and a second
                    // confirmation answers NOT_PENDING.
                    Assert.Equal("OK", clientB.Service.ConfirmEnqueuedSyncToolCommandsDownload(downloaded.Record.ID).Code);
                    Assert.Null(clientB.Service.GetEnqueuedSyncToolCommands().Record);
                    Assert.Equal("NOT_PENDING", clientB.Service.ConfirmEnqueuedSyncToolCommandsDownload(downloaded.Record.ID).Code);

                    // The scheduled cycle itself stops at the local database's connection.
                    Due_SyncToolSyncResult cycle = manager.SafeExecuteSync();
                    // SafeExecuteSync reports the failure in its result rather than throwing.
                    // Initialization fails with the SQL error, the download step is never reached,
                    // and the manager is no longer working afterwards.
                    Assert.False(cycle.Success);
                    Assert.False(cycle.InitializationResult.Success);
                    Assert.IsType<SqlException>(cycle.InitializationResult.Error.Error);
                    Assert.Null(cycle.DownloadResult);
                    Assert.False(manager.IsWorking);
                }
                finally
                {
                    // Runs even when an assertion fails, so no site copy is left behind; the host
                    // is disposed after this block.
                    Directory.Delete(site, true);
                }
            }
        }

        static void EnqueueResponse(Due_EnqueueSyncToolCommandsResponse response)
        {
            Assert.Equal("OK", response.Code);
            Assert.Equal(1, response.Id);
            // The server's reported load is a percentage and must lie between 0 and 100.
            Assert.InRange(response.ServicePercentualLoad, 0, 100);
        }
    }
}
