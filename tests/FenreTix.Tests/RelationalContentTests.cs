/*
 * Starts a plug-in host in a throwaway temp folder and seeds its storages with configuration and
 * XSL styles through the data access layer. It then drives the relational content items service:
 * creating and saving items, and searching them with and without an identity filter. Items are
 * also rendered through a stored stylesheet, given multi-culture copies and translations, and
 * passed through an editor control's view state. Further checks apply a security set and query the
 * search web service by extended property. Every test seeds its storages before calling
 * HostTests.StartHost.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.Text;
using System.Web;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.RelationalContents.Web;
using FenreTix.Classes.Security;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Text;
using Xunit;

namespace FenreTix.Tests
{
    /// <summary>Relational content items through the plug-ins host: create, reference, search, render through XSL.</summary>
    public class RelationalContentTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own folder.
        /// Dispose deletes that folder after the test.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ftx_rci_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The check stops Dispose from throwing when nothing was written to the folder.
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        /// <summary>
        /// In ASP.NET authorization notation, ? means anonymous users and * means all users. Under
        /// this mapping, the anonymous search in the first test comes back empty.
        /// </summary>
        private const string ReadMapping = "<MITEBEX_RelationalContentItemsService><defaultItemsAuthorizationMapping>" +
            "<mapping key=\"read\"><deny users=\"?\"/><allow users=\"*\"/></mapping>" +
            "</defaultItemsAuthorizationMapping></MITEBEX_RelationalContentItemsService>";

        /// <summary>Stores an item (XML) into a storage of the host's storages folder.</summary>
        internal static void Store(string folder, string storage, string code, string xml)
        {
            // LoadXml throws on malformed XML before anything is saved. The data access layer is
            // rooted at folder/storage and saves under the given code with save mode Always,
            // acting as HostTests.Admin.
            XmlDocument dom = new XmlDocument();
            dom.LoadXml(xml);
            new MITEBEX_DAL(new MITEBEX_StringCode(storage), Path.Combine(folder, storage), null)
                .SaveData(dom, new MITEBEX_StringCode(code), MITEBEX_DataSourceSaveMode.Always, HostTests.Admin);
        }

        [Fact]
        public void ContentItems_CreatedReferencedFoundAndRenderedThroughTheirStyle_ReadersFilteredByTheDefaultMapping()
        {
            Store(_folder, "configuration", "MITEBEX_RelationalContentItemsService", ReadMapping);
            // The style takes the rciCode parameter as the div id. It writes the item's name as an
            // h1 and one anchor for each reference name.
            Store(_folder, "rciStyles", "Simple",
                "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">" +
                "<xsl:param name=\"rciCode\"/><xsl:template match=\"/\"><div id=\"{$rciCode}\"><h1><xsl:value-of select=\"*/name\"/></h1>" +
                "<xsl:for-each select=\"*/references/*\"><a><xsl:value-of select=\"name\"/></a></xsl:for-each></div></xsl:template></xsl:stylesheet>");

            // The plug-in is named by its assembly-qualified type name.
            MITEBEX_SystemCore core = HostTests.StartHost(_folder,
                "FenreTix.Classes.RelationalContents.MITEBEX_RelationalContentItemsServicePlugin, FenreTixClassesRelationalContent");
            MITEBEX_RelationalContentItemsService contents = core.FindService<MITEBEX_RelationalContentItemsService>();
            System.Globalization.CultureInfo culture = core.FindService<MITEBEX_GlobalizationService>().SupportedCultures.GetFirstCultureInfo();

            // The handler's DynamicReference is cast to the concrete item. The name "Home page"
            // later becomes the h1, and "Welcome" is the text the search below finds.
            MITEBEX_RelationalContentItem page = (MITEBEX_RelationalContentItem)contents.GetNewItem(HostTests.Admin, "home", "Home page", "Welcome", culture, true).DynamicReference;
            page.ReferencesList.Add(new MITEBEX_ContentItemReference(page, "contacts", "http://127.0.0.1/contacts", "WebLink"));
            // renderingStyle points at the stylesheet stored under the code "Simple". The item is
            // saved before the search and rendering below.
            page.ExtendedProperties["renderingStyle"] = "Simple";
            page.SaveData(MITEBEX_DataSourceSaveMode.Update, HostTests.Admin);

            // A lowercase search finds the item saved with "Welcome", and the admin sees exactly
            // one result.
            MITEBEX_IRelationalContentItem found = Assert.Single(contents.FindAsArrayBySearchString("welcome", HostTests.Admin));
            Assert.Equal(page.CodeString, found.CodeString);
            // The same search, filtered through the "read" mapping for an anonymous profile,
            // returns nothing.
            Assert.Empty(contents.FindAsIdentityAuthorizedMappingArrayBySearchString("welcome", "read", MITEBEX_IdentityProfile.CreateAnonymousUser()));

            StringBuilder html = new StringBuilder();
            // The declaration is left out so the output starts with the div. The using block
            // disposes the writer, which flushes it before html is read.
            using (XmlWriter writer = XmlWriter.Create(html, new XmlWriterSettings { OmitXmlDeclaration = true }))
                core.FindService<MITEBEX_WebContentItemsRenderingEngine>().Render(found, "http://127.0.0.1/", writer, HostTests.Admin);
            // Only the start of the output is checked. The div id is the page's code passed in as
            // rciCode, and the anchors for the references follow it.
            Assert.StartsWith("<div id=\"" + page.CodeString + "\"><h1>Home page</h1><a>", html.ToString());
        }

        /// <summary>
        /// Seeds the read mapping, starts the host and returns a new "news" item in the first
        /// supported culture. The host goes out through core so the caller keeps a reference to it.
        /// </summary>
        private MITEBEX_RelationalContentItem StartWithAPage(out MITEBEX_SystemCore core)
        {
            Store(_folder, "configuration", "MITEBEX_RelationalContentItemsService", ReadMapping);
            core = HostTests.StartHost(_folder, "FenreTix.Classes.RelationalContents.MITEBEX_RelationalContentItemsServicePlugin, FenreTixClassesRelationalContent");
            return (MITEBEX_RelationalContentItem)core.FindService<MITEBEX_RelationalContentItemsService>().GetNewItem(HostTests.Admin, "news", "News", "Today",
                core.FindService<MITEBEX_GlobalizationService>().SupportedCultures.GetFirstCultureInfo(), true).DynamicReference;
        }

        [Fact]
        public void MultiCultureItems_NewDefaultItemAndNewTranslation_AreStoredWithTheirDescriptions()
        {
            // Two cultures are listed and stored before the host starts.
            Store(_folder, "configuration", "MITEBEX_GlobalizationService", "<MITEBEX_GlobalizationService><supportedCultures>en-US,it-IT</supportedCultures></MITEBEX_GlobalizationService>");
            Store(_folder, "configuration", "MITEBEX_RelationalContentItemsService", ReadMapping);
            MITEBEX_RelationalContentItemsService contents = HostTests.StartHost(_folder,
                "FenreTix.Classes.RelationalContents.MITEBEX_RelationalContentItemsServicePlugin, FenreTixClassesRelationalContent").FindService<MITEBEX_RelationalContentItemsService>();
            // The description is given only for en-US.
            MITEBEX_LocalizedTextParagraphsLists description = new MITEBEX_LocalizedTextParagraphsLists();
            description["en-US"] = new MITEBEX_TextParagraphList { new MITEBEX_TextParagraph("Boots", "Warm leather boots") };

            // Most arguments are null and only the description is given; the first handler
            // returned is checked.
            MITEBEX_IItemHandler item = contents.GetNewMultiCultureItem(HostTests.Admin, null, null, null, null, description)[0];
            Assert.Contains("Warm leather boots", Stored(contents, item.Code).Description.ToString());

            // A single-culture en-US item gets a new description and is saved before
            // EnsureMultiCultureItem is called for its code. With en-US and it-IT supported,
            // Assert.Single expects exactly one item back, and that item's stored description must
            // carry the en-US text.
            MITEBEX_RelationalContentItem page = (MITEBEX_RelationalContentItem)contents.GetNewItem(HostTests.Admin, "news", "News", "Today", new System.Globalization.CultureInfo("en-US"), true).DynamicReference;
            page.Description = new MITEBEX_TextParagraphList { new MITEBEX_TextParagraph("News", "Fresh news") };
            page.SaveData(MITEBEX_DataSourceSaveMode.Update, HostTests.Admin);
            MITEBEX_IItemHandler translation = Assert.Single(contents.EnsureMultiCultureItem(HostTests.Admin, (MITEBEX_ContentItemCode)page.Code));
            Assert.Contains("Fresh news", Stored(contents, translation.Code).Description.ToString());
        }

        private static MITEBEX_RelationalContentItem Stored(MITEBEX_RelationalContentItemsService contents, MITEBEX_ICode code)
        {
            // The item is fetched again with MITEBEX_CacheBehaviour.Renew, not taken from the
            // handler the caller already holds.
            return (MITEBEX_RelationalContentItem)contents.GetItem(code, MITEBEX_CacheBehaviour.Renew, HostTests.Admin).DynamicReference;
        }

        /// <summary>
        /// Exposes the control's protected view state methods and GetCode so a postback can be
        /// replayed without a page.
        /// </summary>
        private class EditorControl : MITEBEX_ContentItemsEditorBaseUserControl
        {
            public object Save() { return SaveViewState(); }
            public void Load(object state) { LoadViewState(state); }
            public string Code { get { return GetCode(); } }
        }

        [Fact]
        public void EditorGivenAnItem_FindsItsCodeAgainAfterAPostback()
        {
            MITEBEX_SystemCore core;
            MITEBEX_RelationalContentItem page = StartWithAPage(out core);
            EditorControl shown = new EditorControl();
            shown.ContentItem = page;

            // Loading the saved state into a fresh control stands in for a postback. GetCode on
            // that control must return the page's code, so the code travels in the view state.
            EditorControl postedBack = new EditorControl();
            postedBack.Load(shown.Save());
            Assert.Equal(page.CodeString, postedBack.Code);
        }

        [Fact]
        public void ContentItemPublishedForAll_IsAllowedToEveryUser()
        {
            MITEBEX_SystemCore core;
            MITEBEX_RelationalContentItem page = StartWithAPage(out core);

            // The "All" schema of MITEBEX_WebConfigurationSchemas is applied to the item. After
            // that, both a named user and the anonymous username must be allowed.
            page.ApplySecuritySet(new MITEBEX_WebConfigurationSchemas().Schemas["All"]);

            Assert.Equal(MITEBEX_AuthorizationAction.Allow, page.GetUserAuthorization("anna"));
            Assert.True(page.IsUserAllowed(MITEBEX_IdentityProfile.AnonymousUsername));
        }

        [Fact]
        public void ContentItem_FoundByItsExtendedProperty_ThroughTheSearchWebService()
        {
            MITEBEX_SystemCore core;
            MITEBEX_RelationalContentItem page = StartWithAPage(out core);
            page.ExtendedProperties["section"] = "sport";
            page.SaveData(MITEBEX_DataSourceSaveMode.Update, HostTests.Admin);

            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(TextWriter.Null));
            HttpContext.Current.User = new GenericPrincipal(new GenericIdentity("anna"), new string[0]);
            try
            {
                MITEBEX_WebContentItemsSearchEngineWS search = new MITEBEX_WebContentItemsSearchEngineWS();
                // Only the page's code comes back for the matching value, and an empty result for
                // a value no item has.
                Assert.Equal(new[] { page.CodeString }, search.FindByExtendedProperty("section", "sport"));
                Assert.Empty(search.FindByExtendedProperty("section", "news"));
            }
            finally
            {
                // Resetting HttpContext.Current in finally keeps the context from reaching later
                // code on this thread, even when an assertion fails.
                HttpContext.Current = null;
            }
        }
    }
}
