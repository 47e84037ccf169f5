/*
 * Exercises the rules the FenreTix services rest on. These include the evaluation of authorization
 * rule sets and the per-item user and role rules of a storage's authorization manager. They also
 * include insert, update and delete with resources on an MITEBEX_DAL, the cache behaviour of a
 * service, and how services started by the host find each other. Every test works in its own
 * temporary folder, deleted in Dispose, so tests never see each other's data. The host-based tests
 * start through HostTests.StartHost with just the plug-in classes they need.
 */
using System;
using System.IO;
using FenreTix.Classes.Caching;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Plugins;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Tagging;
using FenreTix.Classes.Utils;
using Xunit;

namespace FenreTix.Tests
{
    /// <summary>The rules the jobs rest on: authorization of items, service and storage lookup.</summary>
    public class AuthorizationAndLookupTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test-class instance. xUnit creates one instance per test, so each test
        /// gets its own folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ftx_rules_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The folder exists only if a storage or host wrote to it. Directory.Delete would
            // throw on a missing folder, and the recursive flag removes the stored files too.
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void AuthorizationMapping_FirstRuleNamingUserOrRoleDecides_UnknownKeyGivesNone()
        {
            MITEBEX_AuthorizationSet read = new MITEBEX_AuthorizationSet();
            // The rules, in order: deny anonymous (?), allow the Editors role, deny one user by
            // name, allow everyone (*). The first rule that matches decides.
            read.FromXmlString("<node><deny users=\"?\"/><allow roles=\"Editors\"/><deny users=\"anna\"/><allow users=\"*\"/></node>");
            MITEBEX_AuthorizationMapping mapping = new MITEBEX_AuthorizationMapping();
            mapping.Add("read", read);
            // The checks run on the clone, so the clone is expected to carry the mapped rule sets.
            MITEBEX_AuthorizationMapping copy = (MITEBEX_AuthorizationMapping)mapping.Clone();

            // The anonymous profile matches ? and is denied by the first rule.
            Assert.Equal(MITEBEX_AuthorizationAction.DENY, copy.EvaluateAuthorization("read", MITEBEX_IdentityProfile.CreateAnonymousUser()));
            // The role rule comes before the rule denying this user by name, so it decides. The
            // role is matched although it is given in lower case.
            Assert.Equal(MITEBEX_AuthorizationAction.Allow, copy.GetUserAuthorization("read", "anna", new[] { "editors" }));
            // With no roles the role rule does not apply, and the deny rule naming this user is
            // the first to match.
            Assert.Equal(MITEBEX_AuthorizationAction.DENY, copy.GetUserAuthorization("read", "anna", new string[0]));
            // A user named by no rule falls through to the closing * allow.
            Assert.Equal(MITEBEX_AuthorizationAction.Allow, copy.GetUserAuthorization("read", "bob", new string[0]));
            // No set is mapped under write, so the result is None rather than Allow or DENY.
            Assert.Equal(MITEBEX_AuthorizationAction.None, copy.GetUserAuthorization("write", "bob", new string[0]));
        }

        [Fact]
        public void WebAuthorizationManager_KeepsOneRulePerEntity_PerItem()
        {
            // The authorization manager comes from the storage itself, so its rules live in the
            // test folder.
            MITEBEX_DAL storage = new MITEBEX_DAL(new MITEBEX_StringCode("rciStorage"), _folder, null);
            MITEBEX_StringCode item = new MITEBEX_StringCode("rci_1");
            MITEBEX_IAuthorizationManager manager = storage.AuthorizationManager;

            manager.SetUserAuthorization(item, "anna", MITEBEX_AuthorizationAction.Allow);
            // The asserts show the flag order as allow, deny, unspecified; here the role is
            // denied.
            manager.SetRoleAuthorization(item, "Guests", false, true, false);
            Assert.True(manager.IsUserAllowed(item, "anna"));
            Assert.True(manager.IsRoleDenied(item, "Guests"));

            manager.SetUserAuthorization(item, "anna", MITEBEX_AuthorizationAction.DENY);
            Assert.True(manager.IsUserDenied(item, "anna"));
            // After the switch to DENY there is still one row: the user's rule was replaced, not
            // added. The Guests role rule is not counted in this user data set.
            Assert.Equal(1, manager.GetAllUsersAuthorizationsDataSet(item).Tables[0].Rows.Count);
            // Only the unspecified flag is set, so the user's rule becomes neither allow nor deny.
            manager.SetUserAuthorization(item, "anna", false, false, true);
            Assert.True(manager.IsUserUnspecified(item, "anna"));
            // An item with no rules at all also reports the user as unspecified.
            Assert.True(manager.IsUserUnspecified(new MITEBEX_StringCode("rci_2"), "anna"));
        }

        [Fact]
        public void Storage_InsertRefusesExisting_UpdateRefusesMissing_KeysAndResourcesListed()
        {
            MITEBEX_DAL storage = new MITEBEX_DAL(new MITEBEX_StringCode("contactsStorage"), _folder, null);
            MITEBEX_StringCode code = new MITEBEX_StringCode("ctc/1");
            System.Xml.XmlDocument dom = new System.Xml.XmlDocument();
            dom.LoadXml("<contact><name>Anna</name></contact>");

            // Update on a code not yet stored throws.
            Assert.Throws<MITEBEX_InvalidOperationException>(() => storage.SaveData(dom, code, MITEBEX_DataSourceSaveMode.Update, null));
            storage.SaveData(dom, code, MITEBEX_DataSourceSaveMode.Insert, null);
            // A second Insert on an existing code throws, so Insert never overwrites.
            Assert.Throws<MITEBEX_InvalidOperationException>(() => storage.SaveData(dom, code, MITEBEX_DataSourceSaveMode.Insert, null));
            Assert.Equal("Anna", storage.LoadData(code, null).SelectSingleNode("name").InnerText);
            // The code containing a slash is listed back unchanged, and it is the only key in this
            // storage.
            Assert.Equal(new[] { "ctc/1" }, Array.ConvertAll(storage.GetAllKeys(), k => k.Value));

            storage.SaveResource(code, new MITEBEX_StringCode("photo.png"), new MemoryStream(new byte[] { 1, 2 }));
            Assert.Equal(2, storage.FindResourceByCode(code, new MITEBEX_StringCode("photo.png"), true).FilePath.Length);
            // Deleting the data also removes its resources, so the resource lookup afterwards
            // returns null.
            storage.DeleteData(code, null);
            Assert.False(storage.CheckDataExistence(code, null));
            Assert.Null(storage.FindResourceByCode(code, new MITEBEX_StringCode("photo.png"), false));
            // A search handler name this storage does not know makes FindBySearchHandler throw.
            Assert.Throws<MITEBEX_InvalidOperationException>(() => storage.FindBySearchHandler("GetNewProducts", null, null));
        }

        [Fact]
        public void Provider_ServesItsCache_RenewReloads_DeletedItemsLeaveTheCache()
        {
            MITEBEX_SystemCore core = HostTests.StartHost(_folder, "FenreTix.Classes.Business.MITEBEX_ContactServicePlugin, FenreTixClasses");
            FenreTix.Classes.Business.MITEBEX_ContactService contacts = core.FindService<FenreTix.Classes.Business.MITEBEX_ContactService>();
            MITEBEX_ICode code = contacts.GetNewItem(HostTests.Admin, "", "Anna", "Rossi", true).Code;
            MITEBEX_IDAL storage = core.DALProvider.GetItem(new MITEBEX_StringCode("contactsStorage"), null);

            FenreTix.Classes.Business.MITEBEX_Contact cached = (FenreTix.Classes.Business.MITEBEX_Contact)contacts.GetItem(code, HostTests.Admin).DynamicReference;
            System.Xml.XmlNode stored = storage.LoadData(code, null);
            stored.SelectSingleNode("firstName").InnerText = "Anita";
            storage.SaveData(stored, code, MITEBEX_DataSourceSaveMode.Update, null);

            // The same instance comes back, so the default GetItem did not reread the storage and
            // the change is not seen.
            Assert.Same(cached, contacts.GetItem(code, HostTests.Admin).DynamicReference);
            // Renew rereads the storage and yields the first name written directly above.
            Assert.Equal("Anita", ((FenreTix.Classes.Business.MITEBEX_Contact)contacts.GetItem(code, FenreTix.Classes.DesignPatterns.Provider.MITEBEX_CacheBehaviour.Renew, HostTests.Admin).DynamicReference).FirstName);
            storage.DeleteData(code, null);
            // Once the stored data is gone, GetItem returns null instead of the cached object.
            Assert.Null(contacts.GetItem(code, HostTests.Admin));
        }

        [Fact]
        public void Host_ServicesFindEachOther_ByType_Interface_AndCode_UnknownPluginRefused()
        {
            MITEBEX_SystemCore core = HostTests.StartHost(_folder,
                "FenreTix.Classes.Caching.MITEBEX_CachePlugin, FenreTixClassesCaching",
                "FenreTix.Classes.Tagging.MITEBEX_TaggingPlugin, FenreTixClassesTagging");
            MITEBEX_TaggingService tagging = core.FindService<MITEBEX_TaggingService>();

            // A service asking the host for another service gets the same instance the core
            // returns.
            Assert.Same(core.FindService<MITEBEX_CacheService>(), tagging.FindService<MITEBEX_CacheService>());
            // A service can also be found by its type name as a string.
            Assert.Same(tagging, tagging.FindService("MITEBEX_TaggingService"));
            Assert.Same(core.DALProvider, tagging.FindService(typeof(MITEBEX_DALProvider)));
            // The provider returns the same storage object for equal codes, so storages are
            // shared, not recreated.
            Assert.Same(core.DALProvider.GetItem(new MITEBEX_StringCode("rciStorage"), null), core.DALProvider.GetItem(new MITEBEX_StringCode("rciStorage"), null));
            // No plug-in here provides a role subsystem, so the lookup returns null rather than
            // throwing.
            Assert.Null(tagging.FindService<MITEBEX_IRoleSubSystem>());

            // A second core in a subfolder, so its failed start leaves the first host's data
            // alone.
            MITEBEX_SystemCore other = new MITEBEX_SystemCore(Path.Combine(_folder, "other"), null);
            MITEBEX_PluginDescriptorsList unknown = new MITEBEX_PluginDescriptorsList();
            unknown.Add(new MITEBEX_PluginDescriptor("order", "FenreTix.Classes.Nothing.MITEBEX_NoPlugin"));
            // A descriptor naming a class that cannot be found makes Start throw.
            Assert.Throws<MITEBEX_ArgumentException>(() => other.Start(unknown, HostTests.Admin));
        }
    }
}
