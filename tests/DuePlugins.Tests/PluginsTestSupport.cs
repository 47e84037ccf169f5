using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Due.Data;
using Due.Sys;
using Due.Tests.Shared;
using Due.Windows.Forms;
using Xunit;

namespace DuePlugins.Tests
{
    /// <summary>
    /// The managers pool and the settings are shared by the whole process: the tests that use
    /// them run one after the other.
    /// </summary>
    [CollectionDefinition("ManagersPool", DisableParallelization = true)]
    public class ManagersPoolCollection
    {
    }

    internal static class PluginsTestSupport
    {
        /// <summary>
        /// SQL Server can't be had: the application's connection points at a closed local port, so
        /// a run stops at opening it.
        /// </summary>
        public const string SqlConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=DD_TEST;User ID=due;Password=due;Connect Timeout=2";

        /// <summary>
        /// A connection manager in the pool holding the SQL connection above (saved as the
        /// connection editor saves it, in the shell's settings).
        /// </summary>
        public static Due_ConnectionManager EnsureSqlConnection()
        {
            if (Due_ManagersPool.GetManager<Due_ConnectionManager>() == null)
            {
                Due_SettingsHandler.Initialize(new TestApplicationSettings());
                Due_ManagersPool.AddManager(new Due_ConnectionManager());
            }
            new Due_ConnectionSetterFromTypeAndString().Execute(typeof(SqlConnection), SqlConnectionString, true);
            return Due_ManagersPool.GetManager<Due_ConnectionManager>();
        }

        /// <summary>
        /// Runs a protected load step of a plug-in (Initialize also builds its WPF screens, which
        /// Mono can't load).
        /// </summary>
        public static void Invoke(object target, string methodName, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                method.Invoke(target, args);
            }
            catch (TargetInvocationException exc)
            {
                throw exc.InnerException;
            }
        }

        /// <summary>
        /// The types of an assembly that load without WPF (the plug-ins; not their screens).
        /// </summary>
        public static Type[] LoadableTypes(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException exc)
            {
                types = exc.Types.Where(t => t != null).ToArray();
            }
            return types.Where(IsLoadable).ToArray();
        }

        private static bool IsLoadable(Type type)
        {
            try
            {
                type.GetCustomAttributes(true);
                type.GetMembers();
                return true;
            }
            catch (TypeLoadException)
            {
                return false;
            }
            catch (System.IO.FileNotFoundException)
            {
                return false;
            }
        }
    }
}
