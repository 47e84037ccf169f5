namespace Due.Web
{
	using System;
	using System.Configuration;
	using System.Collections.Specialized;
	using log4net;

    /// <summary>
    /// <para>Concrete implementation of <see cref="ApplicationSettingsBase"/> based on a given name/value collection.</para>
    /// <para>Use a new instance of this class for each session.</para>
    /// </summary>
    public class Due_WebApplicationSettings :
		ApplicationSettingsBase
	{
		private static readonly ILog _log = LogManager.GetLogger(typeof(Due_WebApplicationSettings));

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="settings">Name value collection, in general read from the config file</param>
		public Due_WebApplicationSettings(NameValueCollection settings)
		{
			// A null collection is rejected here rather than failing inside the loop.
			if (settings == null)
				throw new ArgumentNullException("settings", "Cannot use a null settings collection");

			_log.Debug("Initializing settings properties...");

			// Each key becomes a string property whose default is its config value; no serialized
			// value is set, so reads yield that default. A key listed several times in the
			// collection yields its values joined with commas, e.g. "a,b".
			foreach (string key in settings.Keys)
			{
				_log.DebugFormat("Adding key '{0}' with value '{1}'", key, settings[key]);

				SettingsProperty sp = new SettingsProperty(key);
				sp.DefaultValue = settings[key];
				sp.PropertyType = typeof(string);

				Properties.Add(sp);

				SettingsPropertyValue spv = new SettingsPropertyValue(sp);
				PropertyValues.Add(spv);
			}

			_log.Debug("Initialized settings properties");
		}
	}
}
