using System;
using Due.Catalog;
using Due.Data;
using Due.Errors;
using Due.Events;
using Due.Globalization;
using Due.Sys;
using FenreTix.Classes.Globalization;
using Xunit;

namespace DueData.Tests
{
    /// <summary>
    /// The branches of the 002 managers that run before any database is reached.
    /// </summary>
    [Collection("ManagersPool")]
    public class DataManagersTests
    {
        [Fact]
        public void CatalogRulesThatNeedNoDatabase()
        {
            var catalog = new Due_CatalogManager();
            Assert.Equal("Varianti_NomeLivello2", catalog.GetVariantLevelConfigKey(2));
            Assert.Throws<ArgumentNullException>(() => catalog.GetProductMetaKeyWords(null));
            Assert.Throws<ArgumentNullException>(() => catalog.GetProductMetaDescription(null));
            // A failing current-warehouse lookup is logged and gives no warehouse.
            Assert.Null(catalog.GetDefaultWarehouse(null));
            Assert.Throws<ArgumentNullException>(() => new Due_CatalogItemsSamplesGenerator(null));
        }

        [Fact]
        public void LocalizedStringsKeepTheDefaultWhenTheStoreFails()
        {
            var i18n = new Due_I18NManager();
            MITEBEX_LocalizedStrings onlyDefault = i18n.GetLocalizedStrings(null, "it-IT", true, null, "", "Rosso");
            Assert.Equal("Rosso", onlyDefault["it-IT"]);
            Assert.Equal("Rosso", onlyDefault.DefaultValue);

            // With a data id the store is read; without a connection manager in the pool that
            // fails: swallowed unless throwOnError, the default value stays.
            Assert.Null(Due_ManagersPool.GetManager<Due_ConnectionManager>());
            MITEBEX_LocalizedStrings swallowed = i18n.GetLocalizedStrings(7, "it-IT", false, "Blu");
            Assert.Equal("Blu", swallowed["it-IT"]);
            Assert.Throws<InvalidOperationException>(() => i18n.GetLocalizedStrings(7, "it-IT", true, "Blu"));
        }

        [Fact]
        public void LogManagersNeedAConnectionManager()
        {
            Assert.Null(Due_ManagersPool.GetManager<Due_ConnectionManager>());
            Assert.Throws<InvalidOperationException>(() => new Due_DbErrorsManager().GetErrorsCount());
            Assert.Throws<InvalidOperationException>(() => new Due_DbEventsManager().Cleanup());
        }
    }
}
