/*
 * Tests how Due_ConnectionManager builds connections. It can build them from a stored
 * assembly-qualified type name and connection string. A provider given to its constructor
 * overrides that pair until SetConnectionProvider(null) clears it. With both settings empty it
 * makes no connection at all. Entity connection strings are checked through
 * EntityConnectionStringBuilder, which splits them into the provider string and the metadata.
 */
using System;
using System.Data;
using System.Data.EntityClient;
using System.Data.SqlClient;
using Due.Data;
using Due.Sys;
using Xunit;

namespace DueData.Tests
{
    /// <summary>
    /// The connection manager every data job takes its connections from.
    /// </summary>
    [Collection("ManagersPool")]
    public class ConnectionManagerTests
    {
        /// <summary>
        /// No connection is opened in these tests, so no server has to answer at this address.
        /// </summary>
        const string SqlString = "Data Source=127.0.0.1;Initial Catalog=DUE;User ID=u;Password=p";

        /// <summary>
        /// Returns a new SqlConnection on every call, whatever type the manager has stored.
        /// </summary>
        class FixedProvider : Due_IDbConnectionProvider
        {
            public IDbConnection GetNewConnection() { return new SqlConnection(SqlString); }
        }

        [Fact]
        public void BuildsConnectionsFromTheStoredTypeAndString()
        {
            var manager = new Due_ConnectionManager();
            manager.ConnectionType = typeof(SqlConnection).AssemblyQualifiedName;
            manager.ConnectionString = SqlString;

            Assert.True(manager.IsDelegatingConnectionGeneration);
            IDbConnection connection = manager.GetNewConnection();
            Assert.IsType<SqlConnection>(connection);
            Assert.Equal(SqlString, connection.ConnectionString);

            // An entity connection for a model keeps the database and names the model's resources.
            EntityConnection entity = manager.GetNewEntityConnection(typeof(Due_EntitiesDM));
            var builder = new EntityConnectionStringBuilder(entity.ConnectionString);
            Assert.Equal(SqlString, builder.ProviderConnectionString);
            // The metadata names the csdl, ssdl and msl resources of the DueData assembly after
            // the model type's name.
            Assert.Equal("res://DueData/Due_EntitiesDM.csdl|res://DueData/Due_EntitiesDM.ssdl|res://DueData/Due_EntitiesDM.msl", builder.Metadata);
        }

        [Fact]
        public void ProviderWinsAndSqlConnectionComesFromEntityStrings()
        {
            var manager = new Due_ConnectionManager(new FixedProvider());
            manager.ConnectionType = typeof(EntityConnection).AssemblyQualifiedName;
            // An entity string that wraps SqlString as its provider connection string;
            // GetNewSqlConnection below must return that inner string.
            manager.ConnectionString = "metadata=res://*/X.csdl|res://*/X.ssdl|res://*/X.msl;provider=System.Data.SqlClient;provider connection string=\"" + SqlString + "\"";
            Assert.IsType<SqlConnection>(manager.GetNewConnection());

            // Once the provider is cleared, the stored EntityConnection type is used again.
            manager.SetConnectionProvider(null);
            Assert.IsType<EntityConnection>(manager.GetNewConnection());
            Assert.Equal(SqlString, manager.GetNewSqlConnection().ConnectionString);
        }

        [Fact]
        public void WithoutAnyConnectionSettingsNoConnectionIsMade()
        {
            var manager = new Due_ConnectionManager();
            manager.ConnectionType = string.Empty;
            manager.ConnectionString = string.Empty;
            Assert.False(manager.IsDelegatingConnectionGeneration);
            Assert.Throws<InvalidOperationException>(() => manager.GetNewConnection());
            // An empty type and string make GetNewConnection throw rather than return null.
            Assert.Throws<ArgumentNullException>(() => manager.GetNewEntityConnection(null));
        }
    }
}
