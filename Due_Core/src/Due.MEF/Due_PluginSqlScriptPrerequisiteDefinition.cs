using System.IO;
using Due.Data;
using Due.Sys;
using log4net;

namespace Due.MEF
{
    /// <summary>
    /// A SQL script that must run on the database before its plug-in is loaded. The script is a
    /// file of the application's SQL scripts folder.
    /// </summary>
    public class Due_PluginSqlScriptPrerequisiteDefinition
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_PluginSqlScriptPrerequisiteDefinition));

        public Due_PluginSqlScriptPrerequisiteDefinition(string scriptFileName)
        {
            ScriptFileName = scriptFileName;
        }

        /// <summary>
        /// Name of the script file
        /// </summary>
        public string ScriptFileName { get; private set; }

        /// <summary>
        /// Runs the script of the given folder through the pooled SQL scripts manager
        /// </summary>
        public void Execute(DirectoryInfo sqlScriptsFolder)
        {
            if (sqlScriptsFolder == null)
                throw new FileNotFoundException("No SQL scripts folder for the plugin prerequisite", ScriptFileName);

            FileInfo script = new FileInfo(Path.Combine(sqlScriptsFolder.FullName, ScriptFileName));
            if (!script.Exists)
                throw new FileNotFoundException("Plugin prerequisite script not found", script.FullName);
            _log.InfoFormat("Executing plugin prerequisite script '{0}'...", script.FullName);
            Due_ManagersPool.GetManager<Due_SqlScriptsManager>().Execute(script);
        }

        public override string ToString()
        {
            return ScriptFileName;
        }
    }
}
