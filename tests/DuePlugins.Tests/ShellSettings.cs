using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;

namespace DuePlugins.Tests
{
    /// <summary>
    /// The shell's settings as 031's generated Settings class declares them, kept in memory
    /// between two loads as the settings file keeps them between two starts.
    /// </summary>
    [SettingsProvider(typeof(ShellSettings.MemoryProvider))]
    public class ShellSettings : ApplicationSettingsBase
    {
        [UserScopedSetting, DefaultSettingValue("")]
        public string GlobalConnectionString
        {
            get { return (string)this["GlobalConnectionString"]; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string GlobalConnectionStringType
        {
            get { return (string)this["GlobalConnectionStringType"]; }
        }

        [UserScopedSetting]
        public Hashtable DynamicSettings
        {
            get { return (Hashtable)this["DynamicSettings"]; }
        }

        public class MemoryProvider : SettingsProvider
        {
            static readonly Dictionary<string, object> Saved = new Dictionary<string, object>();

            public override string ApplicationName { get; set; }

            public override void Initialize(string name, NameValueCollection config)
            {
                base.Initialize("MemoryProvider", config);
            }

            public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
            {
                var values = new SettingsPropertyValueCollection();
                foreach (SettingsProperty property in collection)
                {
                    object saved;
                    var value = new SettingsPropertyValue(property);
                    if (Saved.TryGetValue(property.Name, out saved))
                        value.PropertyValue = saved;
                    values.Add(value);
                }
                return values;
            }

            public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
            {
                foreach (SettingsPropertyValue value in collection)
                    Saved[value.Name] = value.PropertyValue;
            }
        }
    }
}
