/*
 * Checks that the indexing service, started in a host with the caching and tagging plug-ins,
 * indexes tagged text and word lists under source codes. The first test then finds codes and
 * cached items by word lists and reloads the index through XML. The second test checks that a
 * service built without a host refuses tag indexing and searches over cached items. Each test
 * instance gets its own temporary folder, which Dispose removes.
 */
using System;
using System.IO;
using FenreTix.Classes.Caching;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Indexing;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Utils;
using Xunit;

namespace FenreTix.Tests
{
    /// <summary>Indexing and search through the plug-ins host, and its error paths.</summary>
    public class IndexingTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh unique folder and
        /// never reads another test's stored data.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ftx_idx_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The second test never starts a host, so the folder may not exist; when it does, the
            // recursive delete removes everything stored beneath it.
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void Indexing_IndexesTheTagsOfATexts_FindsCodesAndCachedItemsByWord_AndRoundTrips()
        {
            MITEBEX_SystemCore core = HostTests.StartHost(_folder,
                "FenreTix.Classes.Caching.MITEBEX_CachePlugin, FenreTixClassesCaching",
                "FenreTix.Classes.Tagging.MITEBEX_TaggingPlugin, FenreTixClassesTagging",
                "FenreTix.Classes.Indexing.MITEBEX_IndexingPlugin, FenreTixClassesIndexing");
            MITEBEX_IndexingService indexing = core.FindService<MITEBEX_IndexingService>();
            MITEBEX_StringCode shoes = new MITEBEX_StringCode("prd_shoes");
            MITEBEX_StringCode boots = new MITEBEX_StringCode("prd_boots");

            // With these flags the assertions below expect three things: case-insensitive matches
            // ("SCARPE"), the short word "di" left out of the index, and "pelle" inside the bold
            // markup indexed for shoes.
            indexing.AddTags("Scarpe rosse di <b>pelle</b> e scarpe comode", ' ', true, true, shoes);
            indexing.AddWords("stivali,pelle", ',', boots);
            core.FindService<MITEBEX_CacheService>().AddOrUpdate(shoes, "Shoes", "Red leather shoes");

            Assert.True(indexing.IsWordIndexed("SCARPE"));
            Assert.False(indexing.IsWordIndexed("di"));
            // "pelle" comes from the tags of shoes and from the word list of boots, so two codes
            // match.
            Assert.Equal(2, indexing.FindSourceCodesByWordsCsvList("pelle", ',').Count);
            // "stivali" gives boots and the unindexed "nulla" adds nothing, which leaves one code.
            Assert.Single(indexing.FindSourceCodesByWordsCsvList("stivali,nulla", ','));
            // Only shoes has a cache entry, so the cached item search returns that single item.
            Assert.Equal("Shoes", Assert.Single(indexing.FindCachedItemsByWordsCsvList("scarpe", ',')).Name);

            // A service with no host can still reload the XML, and the copy must answer the same
            // lookups.
            MITEBEX_IndexingService back = new MITEBEX_IndexingService(null);
            back.FromXmlDom(indexing.ToXmlDom());
            Assert.Equal(2, back.FindSourceCodesByWordsCsvList("pelle", ',').Count);
            Assert.Contains("stivali", back.GetWordsByCode(boots));
        }

        [Fact]
        public void Indexing_WithoutTaggingOrCacheService_Refuses()
        {
            // With no host there is neither a tagging nor a cache service, and both calls that
            // need one must throw.
            MITEBEX_IndexingService alone = new MITEBEX_IndexingService(null);
            Assert.Throws<MITEBEX_InvalidOperationException>(() => alone.AddTags("testo", ' ', true, false, new MITEBEX_StringCode("x")));
            Assert.Throws<MITEBEX_InvalidOperationException>(() => alone.FindCachedItemsByWordsCsvList("testo", ','));
        }
    }
}
