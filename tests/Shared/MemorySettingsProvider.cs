using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;

namespace Due.Tests.Shared
{
    /// <summary>
    /// Keeps the test settings in memory instead of the user's configuration file, between two
    /// loads as the settings file keeps them between two starts. Linked into the test projects
    /// that load and save application settings.
    /// </summary>
    public class MemorySettingsProvider : SettingsProvider
    {
        public static readonly Dictionary<string, object> Store = new Dictionary<string, object>();

        public override string ApplicationName { get; set; }

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize("MemorySettingsProvider", config);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                var value = new SettingsPropertyValue(property);
                object stored;
                if (Store.TryGetValue(property.Name, out stored))
                    value.PropertyValue = stored;
                value.IsDirty = false;
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            foreach (SettingsPropertyValue value in collection)
                Store[value.Name] = value.PropertyValue;
        }
    }
}
