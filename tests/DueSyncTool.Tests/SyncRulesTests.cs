/*
 * Checks the rules the sync cycle depends on, using a failed import built from a one-row XML
 * record. FailedImport turns a command type, an exception and a queue flag into an unsuccessful
 * import result. Offered feeds that result to the manager and reduces the strategies it offers to
 * their types, so each assertion fixes both the set and the order. The other facts check several
 * things: the sync result is successful only once all four step results are set, the text and
 * diagnostics reported for each step, the SQL built for insert, update and delete, and how service
 * URIs are handled. The SyncTool collection keeps xUnit from running these tests in parallel with
 * other classes in that collection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using Due.Data;
using Due.Sys;
using Due.SyncTool;
using Due.SyncTool.ImportProblemSolving;
using Due.Utils;
using Xunit;

namespace DueSyncTool.Tests
{
    /// <summary>
    /// The rules the sync cycle rests on: deadlock detection, the strategies offered for a failed
    /// import, the results of the cycle's steps and the SQL of the record commands.
    /// </summary>
    [Collection("SyncTool")]
    public class SyncRulesTests
    {
        /// <summary>
        /// Builds one failed import in which the parsed record command and the failed pending
        /// command come from the same row element. Without the queue flag the pending queue is
        /// null, which the Delete case in the strategies test relies on.
        /// </summary>
        static Due_SyncToolImportResult FailedImport(Due_XmlRecordCommandType type, Exception error, bool withQueue)
        {
            XmlDocument doc = new XmlDocument();
            // The command type is written as the enum's integer value. TableName and IdArticolo
            // are the only column data the row carries.
            doc.LoadXml("<row Type=\"" + (int)type + "\" TableSchema=\"dbo\" TableName=\"tabArticoli\" IdArticolo=\"5\" />");
            Due_XmlRecordCommand record = new Due_XmlRecordCommand();
            // The record command is initialized from the document element, so RecordCommand and
            // FailedCommand describe the same row.
            record.Initialize(doc.DocumentElement);

            // Row holds the whole serialized document, which here is just the single row element.
            SyncToolImportPendingCommand failed = new SyncToolImportPendingCommand { ID = 1, Type = (int)type, Row = doc.OuterXml };
            return new Due_SyncToolImportResult
            {
                Success = false,
                Error = new Due_ErrorDescriptor { Message = error.Message, Error = error },
                RecordCommand = record,
                FailedCommand = failed,
                PendingImportCommandsQueue = withQueue ? new[] { failed } : null
            };
        }

        /// <summary>
        /// The event args get a null second argument. Projecting to runtime types lets Assert.Equal
        /// compare with arrays of expected types, element by element and in order.
        /// </summary>
        static Type[] Offered(Due_SyncToolImportResult result)
        {
            return Due_SyncToolManager.GetProblemSolvingStrategies(new Due_SyncToolImportRecordFailedEventArgs(result, null)).Select(s => s.GetType()).ToArray();
        }

        [Fact]
        public void StrategiesOfferedFollowTheFailure()
        {
            // A failed insert with its queue: every strategy.
            Assert.Equal(new[] { typeof(Due_SyncToolImportRetry), typeof(Due_SyncToolImportRetryAsUpdate), typeof(Due_SyncToolImportRetryAsUpdateAllCommandsInQueue), typeof(Due_SyncToolImportIgnoreProblemsAndMarkAsImported), typeof(Due_SyncToolImportIgnoreProblemsAndMarkAsError), typeof(Due_SyncToolImportBlock) },
                Offered(FailedImport(Due_XmlRecordCommandType.Insert, new Exception("0x80131904: Violation of PRIMARY KEY constraint"), true)));

            // An update cannot be retried as an update.
            Assert.Equal(new[] { typeof(Due_SyncToolImportRetry), typeof(Due_SyncToolImportIgnoreProblemsAndMarkAsImported), typeof(Due_SyncToolImportIgnoreProblemsAndMarkAsError), typeof(Due_SyncToolImportBlock) },
                Offered(FailedImport(Due_XmlRecordCommandType.Update, new Exception("The command found no record to update"), true)));

            // A deadlock (the SQL error code and the word) is only retried or blocked, never marked.
            Assert.Equal(new[] { typeof(Due_SyncToolImportRetry), typeof(Due_SyncToolImportBlock) },
                Offered(FailedImport(Due_XmlRecordCommandType.Insert, new Exception("0x80131904 deadlock victim"), true)));
            // This message has the word but lacks the error code, so it does not count as a
            // deadlock. A default result with no error is not one either.
            Assert.False(Due_SyncToolImportProblemSolvingStrategy.IsDeadLock(FailedImport(Due_XmlRecordCommandType.Insert, new Exception("a deadlock elsewhere"), true)));
            Assert.False(Due_SyncToolImportProblemSolvingStrategy.IsDeadLock(new Due_SyncToolImportResult()));

            // Without a result nothing can be offered; blocking throws with the result.
            Assert.Empty(Offered(null));
            // The result is a Delete with no pending queue. Block throws instead of returning, and
            // the exception carries the same result instance, since Assert.Same checks reference
            // identity.
            Due_SyncToolImportResult result = FailedImport(Due_XmlRecordCommandType.Delete, new Exception("x"), false);
            Due_SyncToolImportException stop = Assert.Throws<Due_SyncToolImportException>(() => new Due_SyncToolImportBlock().Execute(new Due_SyncToolImportRecordFailedEventArgs(result, null)));
            Assert.Same(result, stop.Result);

            // Names come from the part's localized resources.
            Assert.Equal("Riprova come aggiornamento", new Due_SyncToolImportRetryAsUpdate().Name);
        }

        [Fact]
        public void ResultsTellSuccessOnlyWhenEveryStepSucceeded()
        {
            // A new sync result starts out unsuccessful. Its Success setter throws, so success can
            // only come from the step results.
            Due_SyncToolSyncResult sync = new Due_SyncToolSyncResult();
            Assert.False(sync.Success);
            Assert.Throws<InvalidOperationException>(() => sync.Success = true);

            // The step results are set by the cycle (internal setters): a cycle stopped at its
            // initialization has only that one.
            typeof(Due_SyncToolSyncResult).GetProperty("InitializationResult").SetValue(sync, new Due_SyncToolInitializationResult { Success = true });
            // The step results are assigned by reflection because their setters are internal to
            // the cycle.
            typeof(Due_SyncToolSyncResult).GetProperty("DownloadResult").SetValue(sync, new Due_SyncToolDownloadResult { Success = true });
            typeof(Due_SyncToolSyncResult).GetProperty("ImportResult").SetValue(sync, new Due_SyncToolImportResult { Success = true, ImportedRecords = 3 });
            // Three of the four steps have succeeded and the result is still false: the missing
            // upload is enough to fail it.
            Assert.False(sync.Success);
            typeof(Due_SyncToolSyncResult).GetProperty("UploadResult").SetValue(sync, new Due_SyncToolUploadResult { Success = true });
            Assert.True(sync.Success);
            // The import text reports the ImportedRecords count, here 3.
            Assert.Equal("Importazione riuscita di 3 comandi", sync.ImportResult.ToString());

            // The download without the service's answer is reported Bad even when successful.
            Due_DiagnosysDescriptor download = sync.GetDiagnostics().Single(d => d.Title == "EnqueuedSyncToolCommandsServiceResponse");
            // The download result has Success true but no service response attached, and its
            // diagnostic entry is still expected to be Bad.
            Assert.Equal(Due_DiagnosysResult.Bad, download.Result);

            // A count of zero is a result, an unknown count is not.
            Assert.Equal(Due_DiagnosysResult.OK, new Due_SyncToolPendingPacketCountQueryResult { PendingPacketCount = 0 }.GetDiagnostics().Single().Result);
            // A default query result has no PendingPacketCount, which gives Bad. An explicit 0
            // gives OK.
            Assert.Equal(Due_DiagnosysResult.Bad, new Due_SyncToolPendingPacketCountQueryResult().GetDiagnostics().Single().Result);

            // A failed import tells its error rather than its count.
            Due_SyncToolImportResult failed = FailedImport(Due_XmlRecordCommandType.Insert, new Exception("boom"), true);
            // The failed import built above has an error and no ImportedRecords, and its text
            // starts with the failure wording.
            Assert.StartsWith("Importazione fallita.", failed.ToString());
        }

        [Fact]
        public void RecordCommandsBecomeParameterizedSql()
        {
            // Parameter names carry the @ prefix, and column names are the same names without it.
            // The key list names IdArticolo as the only key column.
            List<SqlParameter> parameters = new List<SqlParameter> { new SqlParameter("@IdArticolo", "5"), new SqlParameter("@Descrizione", "Occhiale") };
            List<string> key = new List<string> { "IdArticolo" };

            // The insert lists every parameter in list order, with schema, table and columns in
            // square brackets.
            Assert.Equal("INSERT INTO [dbo].[tabArticoli] ([IdArticolo], [Descrizione]) VALUES (@IdArticolo, @Descrizione)",
                Due_XmlRecordCommandsExecutionManager.BuildCommandText(Due_XmlRecordCommandType.Insert, "dbo", "tabArticoli", parameters, key));
            // The update SETs only the non-key parameters and filters on the key ones, so
            // Descrizione is set and IdArticolo is matched.
            Assert.Equal("UPDATE [dbo].[tabArticoli] SET [Descrizione] = @Descrizione WHERE [IdArticolo] = @IdArticolo",
                Due_XmlRecordCommandsExecutionManager.BuildCommandText(Due_XmlRecordCommandType.Update, "dbo", "tabArticoli", parameters, key));
            // The delete uses only the key parameter. Descrizione does not appear.
            Assert.Equal("DELETE FROM [dbo].[tabArticoli] WHERE [IdArticolo] = @IdArticolo",
                Due_XmlRecordCommandsExecutionManager.BuildCommandText(Due_XmlRecordCommandType.Delete, "dbo", "tabArticoli", parameters, key));

            // A change without the key, or to a table without one, cannot be applied.
            Assert.Throws<InvalidOperationException>(() => Due_XmlRecordCommandsExecutionManager.BuildCommandText(Due_XmlRecordCommandType.Delete, "dbo", "tabArticoli", parameters.Skip(1).ToList(), key));
            // An empty key list means no WHERE clause can be built, and the call throws.
            Assert.Throws<InvalidOperationException>(() => Due_XmlRecordCommandsExecutionManager.BuildCommandText(Due_XmlRecordCommandType.Update, "dbo", "tabArticoli", parameters, new List<string>()));
            // Take(1) keeps only the key parameter, so the update has nothing to SET and throws.
            Assert.Throws<InvalidOperationException>(() => Due_XmlRecordCommandsExecutionManager.BuildCommandText(Due_XmlRecordCommandType.Update, "dbo", "tabArticoli", parameters.Take(1).ToList(), key));

            // The column values are the record's attributes but the command's own.
            XmlDocument doc = new XmlDocument();
            // Type, TableSchema and TableName describe the command itself. Only IdArticolo and
            // Descrizione are columns.
            doc.LoadXml("<row Type=\"2\" TableSchema=\"dbo\" TableName=\"tabArticoli\" IdArticolo=\"5\" Descrizione=\"Occhiale\" />");
            // Only the column attributes become parameters, in document order and with @ added: 2
            // of the 5 attributes.
            Assert.Equal(new[] { "@IdArticolo", "@Descrizione" }, Due_XmlRecordCommandsExecutionManager.GetCommandParameters(doc.DocumentElement).Select(p => p.ParameterName).ToArray());
        }

        [Fact]
        public void ClientsManagerWantsABaseUri()
        {
            Due_SyncToolManager manager = new Due_SyncToolManager();
            // The service file name is appended to a base URI that ends with a slash.
            Assert.Equal("http://127.0.0.1:1/sync/Due_SyncToolWS.asmx", manager.GetServiceFullUri("http://127.0.0.1:1/sync/"));
            // Passing the full service URI instead of the base is rejected, with a message that
            // names the base service URI.
            Assert.Contains("base service uri", Assert.Throws<InvalidOperationException>(() => manager.SyncToolClientsManager.GetClientsUsernamesList("http://127.0.0.1:1/Due_SyncToolWS.asmx", "u", "p")).Message);
            // An empty URI is rejected as well.
            Assert.Throws<InvalidOperationException>(() => manager.SyncToolClientsManager.GetClientsUsernamesList(string.Empty, "u", "p"));
            // SafeRemoveClient reports an empty URI with false rather than an exception.
            Assert.False(manager.SyncToolClientsManager.SafeRemoveClient(string.Empty, "u", "p", "shopA"));
        }
    }
}
