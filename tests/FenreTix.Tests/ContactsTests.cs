/*
 * Drives the contact service, started by the host, through creation, free-text search, CSV import
 * with duplicate detection, vCard export and import, and equality. It also covers binding a
 * membership user, mail notification on save, and the search data set. Each test starts its own
 * host in a fresh temporary folder, removed in Dispose, and reaches services through FindService.
 * The notification test stores its configuration and starts a local SMTP listener before the host
 * starts, so the services find both when they are connected.
 */
using System;
using System.IO;
using System.Linq;
using FenreTix.Classes.Business;
using FenreTix.Classes.Business.VCard;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Membership;
using FenreTix.Classes.SystemCore;
using Xunit;

namespace FenreTix.Tests
{
    /// <summary>Contacts through the plug-ins host: create, search, CSV import, vCard export and import.</summary>
    public class ContactsTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ftx_ctc_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void Contacts_CreateSearchImportAndVCardRoundTrip()
        {
            MITEBEX_SystemCore core = HostTests.StartHost(_folder, "FenreTix.Classes.Business.MITEBEX_ContactServicePlugin, FenreTixClasses");
            MITEBEX_ContactService contacts = core.FindService<MITEBEX_ContactService>();

            MITEBEX_IItemHandler anna = contacts.GetNewItem(HostTests.Admin, "IT01", "Anna", "Rossi", "Rossi Srl", "anna", "anna@rossi.example", true);
            // New contacts get generated codes with the ctc_ prefix.
            Assert.StartsWith("ctc_", anna.Code.Value);
            // Every word of the search string must match, regardless of case. One word no contact
            // holds gives no result, as the next line shows.
            Assert.Single(contacts.FindAsArrayBySearchString("anna ROSSI", HostTests.Admin));
            Assert.Empty(contacts.FindAsArrayBySearchString("anna bianchi", HostTests.Admin));

            const string line = "Marco;Bianchi;Bianchi Spa;marco@b.example;www.b.example;Via Roma 1;00100;Roma;RM;IT";
            // Importing a ten-field line, separated by the given separator, creates a contact.
            MITEBEX_ContactImportResult first = contacts.GetNewItemFromCSV(HostTests.Admin, line, ";");
            // The same line again finds the contact made by the first import, so CreatedAsNew is
            // false and no duplicate is created.
            MITEBEX_ContactImportResult again = contacts.GetNewItemFromCSV(HostTests.Admin, line, ";");
            Assert.True(first.CreatedAsNew);
            Assert.False(again.CreatedAsNew);
            // A line with too few fields yields null rather than throwing.
            Assert.Null(contacts.GetNewItemFromCSV(HostTests.Admin, "too;few", ";"));

            MITEBEX_Contact annaContact = (MITEBEX_Contact)contacts.GetItem(new MITEBEX_ContactCode(anna.Code), MITEBEX_CacheBehaviour.CacheManaged, HostTests.Admin).DynamicReference;
            // Both info sections are made public and saved before the card is built, so the fields
            // checked below can reach the card.
            annaContact.IsAnagraphicInfoPublic = true;
            annaContact.IsContactsInfoPublic = true;
            annaContact.SaveData(FenreTix.Classes.DataSource.MITEBEX_DataSourceSaveMode.Update, HostTests.Admin);
            MITEBEX_VCardFactory vcards = core.FindService<MITEBEX_VCardFactory>();
            Thought.vCards.vCard card = vcards.GetItem(anna.Code, HostTests.Admin);
            Assert.Equal("Anna", card.GivenName);
            // The contact code becomes the card's UniqueId, which is how the upload below finds
            // the same contact again.
            Assert.Equal(anna.Code.Value, card.UniqueId);

            StringWriter vcf = new StringWriter();
            // The card is written as standard vCard text and uploaded as UTF-8 bytes. It comes
            // back as the existing contact with the same code and email.
            new Thought.vCards.vCardStandardWriter().Write(card, vcf);
            MITEBEX_Contact back = MITEBEX_VCardDownloadUtils.Upload(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(vcf.ToString())), vcards, HostTests.Admin);
            Assert.Equal(anna.Code.Value, back.CodeString);
            Assert.Equal("anna@rossi.example", back.Email1Address);
        }

        [Fact]
        public void VCardImport_KeepsLabelledHandlesAndNotesOutOfNicknameAndDescription()
        {
            MITEBEX_SystemCore core = HostTests.StartHost(_folder, "FenreTix.Classes.Business.MITEBEX_ContactServicePlugin, FenreTixClasses");
            Thought.vCards.vCard card = new Thought.vCards.vCard();
            card.GivenName = "Anna";
            // A nickname carrying a label is moved into the field the label names and is not kept
            // as the nickname.
            card.Nicknames.Add("Skype: anna.rossi");
            // This labelled note is taken out, and only the unlabelled note after it becomes
            // ShortDescription.
            card.Notes.Add("Codice fiscale: RSSNNA80A41H501X");
            card.Notes.Add("Customer since 2010");

            MITEBEX_Contact imported = core.FindService<MITEBEX_VCardFactory>().GetItem(card, HostTests.Admin);

            Assert.Equal("anna.rossi", imported.SkypeNameOrNumber);
            Assert.NotEqual("Skype: anna.rossi", imported.Nickname);
            Assert.Equal("Customer since 2010", imported.ShortDescription);
        }

        [Fact]
        public void Contacts_WithTheSameCode_HaveTheSameHash()
        {
            MITEBEX_Contact anna = new MITEBEX_Contact();
            anna.FirstName = "Anna";
            MITEBEX_Contact renamed = new MITEBEX_Contact();
            // Only the code is copied. The test expects equality and the hash to follow the code
            // alone, so the differing first names do not matter.
            renamed.CodeString = anna.CodeString;
            renamed.FirstName = "Marta";

            Assert.Equal(anna, renamed);
            // Contains succeeds only if the hashes agree, so this checks GetHashCode as well as
            // Equals.
            Assert.Contains(renamed, new System.Collections.Generic.HashSet<MITEBEX_Contact> { anna });
        }

        [Fact]
        public void MembershipUser_BoundToANewContact_IsFoundByUsername()
        {
            MITEBEX_SystemCore core = HostTests.StartHost(_folder, "FenreTix.Classes.Business.MITEBEX_ContactServicePlugin, FenreTixClasses");
            MITEBEX_ContactService contacts = core.FindService<MITEBEX_ContactService>();
            MITEBEX_XmlMembershipProvider membership = new MITEBEX_XmlMembershipProvider();
            System.Collections.Specialized.NameValueCollection config = new System.Collections.Specialized.NameValueCollection();
            // The users file sits inside the test folder, so Dispose removes it with everything
            // else.
            config["xmlFileName"] = Path.Combine(_folder, "Users.xml");
            membership.Initialize("xmlUsers", config);
            System.Web.Security.MembershipCreateStatus status;
            // The creation status is not checked; the lookups below show that the user exists.
            System.Web.Security.MembershipUser user = membership.CreateUser("marco", "secret", "marco@b.example", null, null, true, null, out status);

            MITEBEX_IItemHandler bound = MITEBEX_UtilsContactsMembership.BindUserToNewContact(HostTests.Admin, membership, contacts, user);

            // The username lookup is given in upper case and still finds the lower-case user, so
            // it ignores case.
            MITEBEX_IContact found = MITEBEX_UtilsContactsMembership.GetContactByUsername("MARCO", contacts, membership, HostTests.Admin);
            Assert.Equal(bound.Code.Value, found.CodeString);
            Assert.Equal("marco@b.example", found.Email1Address);
            // An unknown username throws rather than returning null.
            Assert.Throws<FenreTix.Classes.Utils.MITEBEX_InvalidOperationException>(() => MITEBEX_UtilsContactsMembership.GetUser(membership, "nobody"));
        }

        [Fact]
        public void SavedContact_NotifiesByMail_TheContactThatTheConfiguredRuleNames()
        {
            // The code is created first, so the rule can name the contact as its destination
            // before the contact exists.
            MITEBEX_ContactCode annaCode = new MITEBEX_ContactCode();
            // This configuration is stored before the host starts. The rule has an empty source
            // and fires on DataSaved.
            RelationalContentTests.Store(_folder, "configuration", "MITEBEX_NotificationsService", "<MITEBEX_NotificationsService><rules><rule>" +
                "<source/><destination>" + annaCode.Value + "</destination><filter>DataSaved</filter></rule></rules></MITEBEX_NotificationsService>");
            // The using block stops the listener even when an assert fails.
            using (SmtpTestListener smtp = new SmtpTestListener())
            {
                RelationalContentTests.Store(_folder, "configuration", "MITEBEX_MessagingSubSystem", smtp.MessagingConfiguration);
                MITEBEX_SystemCore core = HostTests.StartHost(_folder, "FenreTix.Classes.Business.MITEBEX_ContactServicePlugin, FenreTixClasses");
                // Creating the contact under the prepared code saves it, and that save fires the
                // rule. One mail is expected, sent to the contact's own address.
                core.FindService<MITEBEX_ContactService>().GetNewItem(HostTests.Admin, annaCode, "", "Anna", "Rossi", "Rossi Srl", "anna", "anna@rossi.example", true, MITEBEX_CacheBehaviour.CacheManaged);

                string message = Assert.Single(smtp.Messages);
                Assert.Contains("To: anna@rossi.example", message);
                Assert.Contains("Subject: Notifica automatica", message);
            }
        }

        [Fact]
        public void ContactsDataSet_BySearchString_HoldsTheirExtendedProperties()
        {
            MITEBEX_SystemCore core = HostTests.StartHost(_folder, "FenreTix.Classes.Business.MITEBEX_ContactServicePlugin, FenreTixClasses");
            MITEBEX_ContactService contacts = core.FindService<MITEBEX_ContactService>();
            MITEBEX_Contact anna = (MITEBEX_Contact)contacts.GetNewItem(HostTests.Admin, "", "Anna", "Rossi", "Rossi Srl", "anna", "anna@rossi.example", true).DynamicReference;
            // The extended property is saved with Update, so it is in the stored data that the
            // search reads.
            anna.ExtendedProperties["vip"] = "1";
            anna.SaveData(FenreTix.Classes.DataSource.MITEBEX_DataSourceSaveMode.Update, HostTests.Admin);

            // Each extended property gets its own column, named ExtendedProperty followed by the
            // key.
            System.Data.DataRow row = Assert.Single(contacts.FindAsUsernameAuthorizedMappingDataSetBySearchString("anna", "read", "marco").Tables[0].Rows.Cast<System.Data.DataRow>());
            Assert.Equal("Anna", row["FirstName"]);
            Assert.Equal("1", row["ExtendedPropertyvip"]);
        }
    }
}
