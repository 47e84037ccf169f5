using System;
using System.IO;
using FenreTix.Classes.Business;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.SystemCore;
using Xunit;

namespace FenreTix.Tests
{
    /// <summary>J31 contacts through the plug-ins host: create, find, CSV import, kept in the contacts storage.</summary>
    public class ContactsTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ftx_ctc_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void J31_Contacts_CreatedFoundAndImported_InTheContactsStorage()
        {
            MITEBEX_SystemCore core = HostTests.StartHost(_folder,
                "FenreTix.Classes.Business.MITEBEX_ContactServicePlugin, FenreTixClasses");
            MITEBEX_ContactService contacts = core.FindService<MITEBEX_ContactService>();

            MITEBEX_IItemHandler anna = contacts.GetNewItem(HostTests.Admin, "IT01234567890", "Anna", "Rossi", "Rossi Srl", "anna", "anna@rossi.example", true);
            MITEBEX_ContactImportResult imported = contacts.GetNewItemFromCSV(HostTests.Admin, "Marco;Bianchi;Bianchi Spa;marco@bianchi.example;www.bianchi.example;Via Roma 1;00100;Roma;RM;Italia", ";");
            MITEBEX_ContactImportResult again = contacts.GetNewItemFromCSV(HostTests.Admin, "Marco;Bianchi;Bianchi Spa;marco@bianchi.example;www.bianchi.example;Via Roma 1;00100;Roma;RM;Italia", ";");

            Assert.True(imported.CreatedAsNew);
            Assert.False(again.CreatedAsNew);
            Assert.Equal(2, Directory.GetFiles(Path.Combine(_folder, "contactsStorage"), "*.xml").Length);
            MITEBEX_Contact found = Assert.Single(contacts.FindAsArrayBySearchString("rossi", HostTests.Admin));
            Assert.Equal(anna.Code.Value, found.CodeString);
            Assert.Equal("Roma", ((MITEBEX_Contact)contacts.GetItem(imported.Item.Code, MITEBEX_CacheBehaviour.Renew, HostTests.Admin).DynamicReference).BusinessAddressCity);
            Assert.Equal("anna", contacts.GetContactNickname(anna.Code.Value, true, HostTests.Admin));
            Assert.Equal(2, contacts.FindAsArrayBySearchString("*", HostTests.Admin).Length);
        }
    }
}
