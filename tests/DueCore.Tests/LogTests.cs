/*
 * Sets up its own log4net repository with root level Warn and checks CanLog against Due_LogLevels
 * values, including aliases and None.
 */
using log4net;
using log4net.Config;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Due.Utils;
using Xunit;

namespace DueCore.Tests
{
    /// <summary>CanLog decides whether the exporters append state text to a record.</summary>
    public class LogTests
    {
        [Fact]
        public void CanLogFollowsTheLoggerLevelWithAliasesAndNone()
        {
            // A new repository with a unique name keeps this level change away from other tests'
            // logging.
            var repository = LogManager.CreateRepository("cu-" + System.Guid.NewGuid());
            BasicConfigurator.Configure(repository);
            ((Hierarchy)repository).Root.Level = Level.Warn;
            ILog log = LogManager.GetLogger(repository.Name, "exporter");

            Assert.False(log.CanLog(Due_LogLevels.Info));
            Assert.False(Due_LogUtils.CanLog(log, Due_LogLevels.Debug));
            Assert.True(log.CanLog(Due_LogLevels.WARN));
            Assert.True(log.CanLog(Due_LogLevels.Warning));
            Assert.True(log.CanLog(Due_LogLevels.ERROR));
            // None gives true even at level Warn.
            Assert.True(log.CanLog(Due_LogLevels.None));
            Assert.Equal(Due_LogLevels.Warn, (Due_LogLevels)System.Enum.Parse(typeof(Due_LogLevels), "Warning"));
        }
    }
}
