/*
 * Runs each valuation manager's FindByCriteria with a connection provider whose SqlConnection is
 * never opened. The progress handler calls StopSearch on its first message, so the search ends
 * before the connection is used. A log4net MemoryAppender at Debug level captures the command text
 * that FindByCriteria logs, which shows the procedure and the parameter values. Due_ManagersPool
 * is static, so each test registers the connection manager again before searching. The second test
 * shows that a stop issued while no search runs is held and ends the next search.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Due.Data;
using Due.Events;
using Due.Sys;
using Due.ValorizzazioneMagazzino;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Xunit;

namespace DueValorizzazione.Tests
{
    /// <summary>
    /// Run and stop: FindByCriteria builds the manager's command on a new connection of the
    /// connection manager, with the filters as parameters, and a stop ends it before the
    /// connection is opened (SQL Server is not there).
    /// </summary>
    public class ManagerCommandTests
    {
        /// <summary>
        /// Hands out a new SqlConnection per call without opening it; the one-second connect
        /// timeout keeps an open attempt short.
        /// </summary>
        private class UnopenedConnectionProvider : Due_IDbConnectionProvider
        {
            public IDbConnection GetNewConnection()
            {
                return new SqlConnection("Data Source=127.0.0.1;Initial Catalog=Due;User ID=due;Password=secret;Connect Timeout=1");
            }
        }

        /// <summary>
        /// Reuses a MemoryAppender already on the root logger, or configures one. Configuring only
        /// when none is found keeps repeated calls from adding more appenders. The root level is
        /// set to Debug so the command line is recorded. Clearing the appender drops events from
        /// earlier tests, so each test sees only its own.
        /// </summary>
        private static MemoryAppender DebugLog()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();
            MemoryAppender appender = hierarchy.Root.Appenders.OfType<MemoryAppender>().FirstOrDefault();
            if (appender == null)
            {
                appender = new MemoryAppender();
                log4net.Config.BasicConfigurator.Configure(appender);
            }
            hierarchy.Root.Level = Level.Debug;
            appender.Clear();
            return appender;
        }

        [Theory]
        [InlineData(typeof(Due.ValorizzazioneMagazzino.FiFo.Due_ValorizzazioneMagazzinoFiFoManager), "[due_val].GetFifoDataSet")]
        [InlineData(typeof(Due.ValorizzazioneMagazzino.LiFoLinear.Due_ValorizzazioneMagazzinoLiFoLinearManager), "[due_val].GetLiFoLinearDataSet")]
        [InlineData(typeof(Due.ValorizzazioneMagazzino.LiFoClustered.Due_ValorizzazioneMagazzinoLiFoClusteredManager), "[due_val].GetLiFoClusteredDataSet")]
        [InlineData(typeof(Due.ValorizzazioneMagazzino.MePo.Due_ValorizzazioneMagazzinoMePoManager), "[due_val].GetMePoDataSet")]
        public void Search_runs_the_method_procedure_with_the_filters_and_stops_before_opening(Type managerType, string procedure)
        {
            Due_ManagersPool.AddManager(new Due_ConnectionManager(new UnopenedConnectionProvider()));
            MemoryAppender log = DebugLog();

            // Each theory case builds a different manager through the common base type.
            var manager = (Due_ValorizzazioneMagazzinoManager)Activator.CreateInstance(managerType);
            Due_ValorizzazioneMagazzinoFilters filters = new Due_ValorizzazioneMagazzinoFilters();
            filters.Date = new DateTime(2020, 12, 31);
            // 0 is set on purpose: it is a real id and must be sent as 0, not as NULL.
            filters.FamilyId = 0;
            filters.ProductCreatorId = 12;
            filters.Barcode = string.Empty;

            List<string> messages = new List<string>();
            bool workingDuringSearch = false;
            EventHandler<Due_EventArgs> handler = (s, e) =>
            {
                messages.Add(e.InfoTxt);
                // Records whether the manager reports working at the time of its first progress
                // message.
                workingDuringSearch = manager.IsWorking;
                // The Stop button, pressed while the command waits to be sent.
                manager.StopSearch();
            };

            ObservableCollection<Due_WarehouseValorizationAcceptedItem> accepted;
            ObservableCollection<Due_WarehouseValorizationDiscardedItem> discarded;
            manager.FindByCriteria(filters, out accepted, out discarded, handler);

            // A stopped search leaves both output collections null.
            Assert.Null(accepted);
            Assert.Null(discarded);
            Assert.True(workingDuringSearch);
            Assert.False(manager.IsWorking);
            // The manager's working-thread trace is removed once the search ends.
            Assert.False(Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(manager.Key));
            // Only the first message arrives, so the stop takes effect before the search goes any
            // further.
            Assert.Equal(new[] { "Creating connection scope..." }, messages);

            // Single requires exactly one logged command line.
            string command = log.GetEvents().Select(e => e.RenderedMessage).Single(m => m.StartsWith("FindByCriteria: command = "));
            // The procedure gets all eleven parameters in this fixed order.
            Assert.Contains("exec " + procedure + " @p_date, @p_barcode, @p_familyId, @p_subFamilyId, @p_categoryId, @p_subcategoryId, @p_annuality, @p_periodicity, @p_warehouseId, @p_productCreatorId, @p_productProviderId WITH RECOMPILE", command);
            // Set filters go as values (0 is a real id), unset ones and the empty barcode as NULL.
            Assert.Contains("p_barcode=NULL, p_familyId=0, p_subFamilyId=NULL", command);
            Assert.Contains("p_productCreatorId=12, p_productProviderId=NULL", command);
        }

        [Fact]
        public void A_stop_while_no_search_runs_ends_only_the_next_search()
        {
            Due_ManagersPool.AddManager(new Due_ConnectionManager(new UnopenedConnectionProvider()));
            DebugLog();

            var manager = new Due.ValorizzazioneMagazzino.FiFo.Due_ValorizzazioneMagazzinoFiFoManager();
            Due_ValorizzazioneMagazzinoFilters filters = new Due_ValorizzazioneMagazzinoFilters();
            filters.Date = new DateTime(2020, 12, 31);
            List<string> messages = new List<string>();
            EventHandler<Due_EventArgs> handler = (s, e) =>
            {
                messages.Add(e.InfoTxt);
                manager.StopSearch();
            };
            ObservableCollection<Due_WarehouseValorizationAcceptedItem> accepted;
            ObservableCollection<Due_WarehouseValorizationDiscardedItem> discarded;

            // A stop issued before any search runs.
            manager.StopSearch();
            manager.FindByCriteria(filters, out accepted, out discarded, handler);
            Assert.False(manager.IsWorking);
            Assert.False(Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(manager.Key));
            // The pending stop ends the first search before its first progress message, so the
            // handler never runs.
            Assert.Empty(messages);

            // The next search runs up to the command again.
            manager.FindByCriteria(filters, out accepted, out discarded, handler);
            // The stop was used up by the previous search, so this one goes as far as the
            // connection scope before the handler stops it.
            Assert.Equal(new[] { "Creating connection scope..." }, messages);
            Assert.False(manager.IsWorking);
        }
    }
}
