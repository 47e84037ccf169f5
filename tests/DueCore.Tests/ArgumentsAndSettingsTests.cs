/*
 * Checks two helpers. Command-line switches are parsed into a Hashtable and read back through
 * SafeGet with typed defaults. Absolute settings are then looked up under a key built from the
 * owner's type, then under its base classes' keys, then under the plain name. The second test
 * fills a NameValueCollection by hand and changes the derived key between asserts, so each result
 * depends on the entries set before it.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Due.Utils;
using Xunit;

namespace DueCore.Tests
{
    /// <summary>Switches on the command line and absolute settings.</summary>
    public class ArgumentsAndSettingsTests
    {
        [Fact]
        public void SwitchesReadBackThroughSafeGetAsTheStartersExpect()
        {
            // A switch with no '=' such as /gui reads back as true, and a token with no slash such
            // as !DEMO! is kept whole as its own key.
            Hashtable p = Due_ApplicationArgumentsUtils.Parse(new[] { "/n=1", "/gui", "/pr=0", "/d=notanumber", "!DEMO!", "/q=select 1" });

            Assert.Equal(1, Due_HashtableUtils.SafeGet(p, "n", 0));            // Notify with /n=1
            Assert.True(Due_HashtableUtils.SafeGet(p, "gui", false));          // a bare switch is true
            Assert.False(Due_HashtableUtils.SafeGet(p, "pr", true));           // /pr=0 is false
            // SafeGet gives the default when the stored text does not convert to the default's
            // type; it does not throw.
            Assert.Equal(-1, Due_HashtableUtils.SafeGet(p, "d", -1));          // unconvertible: default
            Assert.Equal(5, p.SafeGet<int>("missing", 5));
            Assert.True(p.ContainsKey("!DEMO!"));                              // Demo token
            Assert.Equal("select 1", Due_HashtableUtils.SafeGet<string>(p, "q", null));
        }

        private class Due_BaseService { }
        private class Due_DerivedService : Due_BaseService { }

        [Fact]
        public void AbsoluteSettingsUseTheClassKeyThenBaseClassesThenTheSimpleKey()
        {
            var owner = new Due_DerivedService();
            string ownKey = Due_SettingsUtils.GetAbsoluteSettingConfigKey(owner, "Timeout");
            // Namespace, enclosing test class and nested class are joined with underscores, then
            // the setting name is added.
            Assert.Equal("DueCore_Tests_ArgumentsAndSettingsTests_Due_DerivedService_Timeout", ownKey);
            // The key form the sites' web.config files use.
            Assert.Equal("Due_Data_Due_DbUtils_X", Due_SettingsUtils.GetAbsoluteSettingConfigKey(typeof(Due.Data.Due_DbUtils), "X"));

            var settings = new NameValueCollection();
            settings["Plain"] = "p";
            // Only the base class key is set, so the derived owner falls back to it and gets 30
            // rather than the default 5.
            settings[Due_SettingsUtils.GetAbsoluteSettingConfigKey(typeof(Due_BaseService), "Timeout")] = "30";
            Assert.Equal(30, Due_SettingsUtils.GetAbsoluteSetting<int>(settings, owner, "Timeout", 5));

            // The owner's own key now wins over the base class entry: 45, not 30.
            settings[ownKey] = "45";
            Assert.Equal(45, Due_SettingsUtils.GetAbsoluteSetting<int>(settings, owner, "Timeout", 5));
            // 'plain' finds 'Plain' because NameValueCollection keys are case-insensitive by
            // default.
            Assert.Equal("p", Due_SettingsUtils.GetAbsoluteSetting(settings, owner, "plain"));
            Assert.Equal("none", Due_SettingsUtils.GetAbsoluteSetting(settings, owner, "Missing", "none"));

            // An unconvertible value under the own key gives the default 5, not the base class 30.
            settings[ownKey] = "not a number";
            Assert.Equal(5, Due_SettingsUtils.GetAbsoluteSetting<int>(settings, owner, "Timeout", 5));
            Assert.True(Due_SettingsUtils.HasSetting(settings, "PLAIN"));
        }
    }
}
