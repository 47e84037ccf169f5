/*
 * Checks connection strings that Due_DbUtils builds and then parses back, both plain SQL and
 * Entity Framework strings. It also covers the helpers on EntityConnection and SqlCommand,
 * property copying by reflection and argument checks. Parsing returns the parts through out
 * parameters in server, database, user, password order, and returns false for text that is not a
 * connection string.
 */
using System;
using System.Data.EntityClient;
using System.Data.SqlClient;
using Due.ApplicationInfo;
using Due.Data;
using Due.Utils;
using Xunit;

namespace DueCore.Tests
{
    /// <summary>Connection strings of the editors and the bootstrapper, and reflection helpers.</summary>
    public class DbAndReflectionTests
    {
        [Fact]
        public void SqlConnectionStringsParseBackInTheEditorsOrder()
        {
            string cs = Due_DbUtils.GetNewSqlConnectionString(@"PC01\SQLEXPRESS", "DD_ACME", "sa", "secret");
            string server, db, user, pwd;
            // TryParse gives the parts back in the same order GetNewSqlConnectionString takes
            // them.
            Assert.True(Due_DbUtils.TryParseSqlConnectionString(cs, out server, out db, out user, out pwd));
            Assert.Equal(new[] { @"PC01\SQLEXPRESS", "DD_ACME", "sa", "secret" }, new[] { server, db, user, pwd });

            // With no user name and no password, the built string uses integrated security.
            Assert.True(new SqlConnectionStringBuilder(Due_DbUtils.GetNewSqlConnectionString("srv", null, "", null)).IntegratedSecurity);
            // Malformed and blank text both make TryParse return false instead of throwing.
            Assert.False(Due_DbUtils.TryParseSqlConnectionString("this is = not ; a = = string", out server, out db, out user, out pwd));
            Assert.False(Due_DbUtils.TryParseSqlConnectionString("  ", out server, out db, out user, out pwd));
        }

        [Fact]
        public void EntityConnectionStringsNameTheModelAndTheStoreDatabase()
        {
            // The entity string names the model as well as the store database; the default model
            // name is Due_EntitiesDM.
            string cs = Due_DbUtils.GetEntityConnectionString("srv", "DD_ACME", "u", "p", Due_DbUtils.EntityDefaultDataModelName);
            string server, db, user, pwd, model;
            Assert.True(Due_DbUtils.TryParseEntityConnectionString(cs, out server, out db, out user, out pwd, out model));
            Assert.Equal("Due_EntitiesDM", model);
            Assert.Equal("DD_ACME", db);

            // The ENTITY alias makes GetNewConnection return an EntityConnection, which the
            // extension helpers below read through to the store database.
            var entity = (EntityConnection)Due_DbUtils.GetNewConnection(cs, Due_DbConnectionTypeAliases.ENTITY);
            // The full name joins server and database with a dot.
            Assert.Equal("srv.DD_ACME", entity.GetFullDbName());
            Assert.Equal("DD_ACME", Due_DbUtils.GetDbName(entity));
            Assert.Equal("DD_ACME", entity.GetNewSqlConnection().Database);
            // The description must not carry the password value.
            Assert.DoesNotContain("=p;", entity.DescribeConnection());
            Assert.Equal("srv_DD_ACME", Due_FileSystemUtils.SanitizeFileName(@"srv\DD_ACME", "_").Replace(".", "_"));
        }

        [Fact]
        public void ParametersAreAddedWithDbNullForMissingValues()
        {
            using (var cmd = new SqlCommand("select @a, @b"))
            {
                // A null value is stored as DBNull.Value so the command sends SQL NULL.
                cmd.AddParameter("@a", null, System.Data.DbType.String);
                cmd.AddParameter("@b", 5, System.Data.DbType.Int32);
                Assert.Equal(DBNull.Value, cmd.Parameters["@a"].Value);
                // With true, DescribeCommand lists the parameters without '@' and shows DBNull as
                // NULL.
                Assert.Contains("a=NULL, b=5", cmd.DescribeCommand(true));
            }
        }

        /// <summary>
        /// Source and Target share Name and Version with the same types; Size differs in type, and
        /// Extra and Uri exist on one side only.
        /// </summary>
        private class Source { public string Name { get; set; } public Version Version { get; set; } public int Size { get; set; } public string Extra { get; set; } }
        private class Target { public string Name { get; set; } public Version Version { get; set; } public string Size { get; set; } public string Uri { get; set; } }

        [Fact]
        public void CopyPropertiesCopiesMatchingNamesAndTypesOnly()
        {
            // The next version descriptor is copied into the downloadable version info.
            var target = new Target { Size = "kept", Uri = "kept" };
            // Only Name and Version match in both name and type, so Size (int to string) and Uri
            // (no source property) keep 'kept'.
            Due_ReflectionUtils.CopyProperties(new Source { Name = "Due", Version = new Version(2, 1), Size = 3 }, target);
            Assert.Equal("Due", target.Name);
            Assert.Equal(new Version(2, 1), target.Version);
            Assert.Equal("kept", target.Size);
            Assert.Equal("kept", target.Uri);
        }

        [Fact]
        public void VersionsAndIdsAreChecked()
        {
            // The missing build and revision parts become 0.
            Assert.Equal(new Version(2, 1, 0, 0), Due_ReflectionUtils.To4Version("2.1"));
            // A zero product id and a null version throw; a positive customer id passes without an
            // exception.
            Assert.Throws<ArgumentException>(() => Due_SoftwareUtils.CheckProductId(0, "get software version"));
            Assert.Throws<ArgumentNullException>(() => Due_SoftwareUtils.CheckVersion(null, "get software version"));
            Due_SoftwareUtils.CheckCustomerId(12, "notify the download completion");
        }
    }
}
