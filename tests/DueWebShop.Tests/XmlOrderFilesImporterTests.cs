using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Due.Sys;
using Due.XmlFilesTransactionImporter;
using Xunit;

namespace DueWebShop.Tests
{
    /// <summary>
    /// XML order files importer: the queue folder's order files (*.njcxml, in name order) are
    /// read one by one and each is moved to the succeeded or failed folder. The orders database
    /// can't be had (no connection is configured), so a well-formed order fails where the importer
    /// opens the database, and a malformed one before.
    /// </summary>
    [Collection("WebShop")]
    public class XmlOrderFilesImporterTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "due_xmlorders_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        internal const string Order = @"<eCommerceTransaction>
  <code><codeValue>ECT_20261213100000000000</codeValue></code>
  <creationDate>2026-12-13T10:00:00</creationDate>
  <buyer><contactCode>ctc_20261201090000000000</contactCode><firstName>Anna</firstName><lastName>Rossi</lastName><email>anna@rossi.example</email></buyer>
  <billingAddress><address>Via Roma 1</address><zipCode>00100</zipCode><city>Roma</city><province>RM</province><country>IT</country></billingAddress>
  <rows><row><productCode>AV-1</productCode><variantCode>8001234567890</variantCode><quantity>2</quantity><unitPrice>59.90</unitPrice></row></rows>
</eCommerceTransaction>";

        [Fact]
        public void QueuedOrderFiles_AreMovedToTheFailedFolder_WithWhyEachFailed()
        {
            string queue = Path.Combine(_folder, "queue");
            Directory.CreateDirectory(queue);
            File.WriteAllText(Path.Combine(queue, "order-1.njcxml"), Order);
            File.WriteAllText(Path.Combine(queue, "order-2.njcxml"), "<eCommerceTransaction><code>");
            File.WriteAllText(Path.Combine(queue, "notes.txt"), "not an order");

            // The state descriptions keep what the log accepts: the program logs every level.
            log4net.Config.BasicConfigurator.Configure(new log4net.Appender.MemoryAppender());
            Due_ManagersPool.AddManager(new Due_UXManager());
            Due_XmlFilesTransactionsImporter importer = new Due_XmlFilesTransactionsImporter();
            importer.TransactionsImportFolder = queue;
            importer.TransactionsSucceededFolder = Path.Combine(_folder, "ok");
            importer.TransactionsFailedFolder = Path.Combine(_folder, "ko");
            List<string> failed = new List<string>();
            importer.WorkItemFailed += (s, e) => failed.Add(e.Value.SourceFile.Name);
            importer.WorkItemCompleted += (s, e) => Assert.Fail("nothing can be imported without the database");

            importer.Execute();

            // The plan holds the two order files in name order; the other file stays queued.
            Assert.Equal(new[] { "order-1.njcxml", "order-2.njcxml" }, importer.TransactionsToImport.Select(w => w.SourceFile.Name).ToArray());
            Assert.Equal(new[] { "order-1.njcxml", "order-2.njcxml" }, failed.ToArray());
            Assert.Equal(new[] { "notes.txt" }, Directory.GetFiles(queue).Select(Path.GetFileName).ToArray());
            Assert.Equal(new[] { "order-1.njcxml", "order-2.njcxml" }, Directory.GetFiles(Path.Combine(_folder, "ko")).Select(Path.GetFileName).OrderBy(n => n).ToArray());
            Assert.False(Directory.Exists(Path.Combine(_folder, "ok")));

            // The well-formed order is parsed and stops at the orders database; the malformed one
            // can't be read.
            string well = importer.TransactionsToImport[0].StateDescription;
            Assert.Contains("Cannot import transaction", well);
            Assert.Contains("without a connection manager", well);
            Assert.Contains("Cannot get transaction", importer.TransactionsToImport[1].StateDescription);
        }
    }
}
