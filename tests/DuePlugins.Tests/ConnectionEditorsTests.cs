using System.Data.EntityClient;
using System.Linq;
using Due.Data;
using Due.Data.Plugins;
using Due.Tests.Shared;
using Due.Utils;
using Due.Windows.Forms;
using Xunit;

namespace DuePlugins.Tests
{
    /// <summary>
    /// A connection saved by an editor is the one the connection manager builds from then on,
    /// the one the editor host preselects and the one the shell's settings hold at the next start;
    /// the plug-in offers the pooled connection manager.
    /// </summary>
    [Collection("ManagersPool")]
    public class ConnectionEditorsTests
    {
        [Fact]
        public void Entity_connection_saved_by_the_editor_becomes_the_application_connection_and_is_kept()
        {
            Due_ConnectionManager manager = PluginsTestSupport.EnsureSqlConnection();
            try
            {
                // As the Entity editor does: its fields make the string, its alias's attribute the type.
                string cs = Due_DbUtils.GetEntityConnectionString("127.0.0.1,1", "DD_TEST", "due", "due", Due_DbUtils.EntityDefaultDataModelName);
                var field = typeof(Due_DbConnectionTypeAliases).GetField(Due_DbConnectionTypeAliases.ENTITY.ToString());
                var wrapper = Due_ReflectionUtils.GetAttribute<Due_ConnectionTypeAttribute>(field);
                new Due_ConnectionSetterFromTypeAndString().Execute(wrapper.ConnectionType, cs, true);

                Assert.True(manager.IsDelegatingConnectionGeneration);
                Assert.Equal(typeof(EntityConnection).AssemblyQualifiedName, manager.ConnectionType); // the host preselects this editor
                var connection = Assert.IsType<EntityConnection>(manager.GetNewConnection());
                Assert.Equal("DD_TEST", Due_DbUtils.GetDbName(connection));

                // The next start reads the pair from the shell's settings.
                var saved = new TestApplicationSettings();
                Assert.Equal(cs, saved.GlobalConnectionString);
                Assert.Equal(typeof(EntityConnection).AssemblyQualifiedName, saved.GlobalConnectionStringType);
                Due_SettingsHandler.Initialize(saved);
                Assert.Equal(cs, new Due_ConnectionManager().GetNewConnection().ConnectionString);

                var plugin = new Due_ConnectionEditorWpfPlugin();
                PluginsTestSupport.Invoke(plugin, "LoadManagers");
                Assert.Same(manager, plugin.Managers.Single());
            }
            finally
            {
                PluginsTestSupport.EnsureSqlConnection();
            }
        }
    }
}
