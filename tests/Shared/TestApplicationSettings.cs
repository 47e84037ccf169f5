/*
 * Declares four user-scoped settings that are read and written through the indexer of
 * ApplicationSettingsBase. The class attribute routes their loads and saves to
 * MemorySettingsProvider and its static in-memory store instead of a file. Both strings default to
 * empty, RetryCount defaults to 3, and DynamicSettings has no default value.
 */
using System.Collections;
using System.Configuration;

namespace Due.Tests.Shared
{
    /// <summary>An application's settings, as the generated Settings classes of 030 and 031.</summary>
    [SettingsProvider(typeof(MemorySettingsProvider))]
    public class TestApplicationSettings : ApplicationSettingsBase
    {
        [UserScopedSetting, DefaultSettingValue("")]
        public string GlobalConnectionString
        {
            get { return (string)this["GlobalConnectionString"]; }
            set { this["GlobalConnectionString"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string GlobalConnectionStringType
        {
            get { return (string)this["GlobalConnectionStringType"]; }
            set { this["GlobalConnectionStringType"] = value; }
        }

        /// <summary>
        /// The default is given as text and converted to an int when no stored value exists.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("3")]
        public int RetryCount
        {
            get { return (int)this["RetryCount"]; }
            set { this["RetryCount"] = value; }
        }

        [UserScopedSetting]
        public Hashtable DynamicSettings
        {
            get { return (Hashtable)this["DynamicSettings"]; }
            set { this["DynamicSettings"] = value; }
        }
    }
}
