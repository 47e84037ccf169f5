/*
 * Checks the warehouse valuation filters: their unset defaults, the rule that HasFilters ignores
 * the date and treats -1 ids as no filter, and a round trip through the Hashtable used as search
 * filters.
 */
using System;
using System.Collections;
using Due.ValorizzazioneMagazzino;
using Xunit;

namespace DueValorizzazione.Tests
{
    /// <summary>
    /// Filters: the panel fills a Due_ValorizzazioneMagazzinoFilters, hands it on as the
    /// Hashtable of the search arguments, and the GUI rebuilds the filters from it.
    /// </summary>
    public class FiltersTests
    {
        [Fact]
        public void Unset_filters_read_as_no_filter_and_the_date_alone_is_no_filter()
        {
            // Unset filters read as an empty string or -1. ProductCreatorId is a long, hence the
            // -1L.
            Due_ValorizzazioneMagazzinoFilters filters = new Due_ValorizzazioneMagazzinoFilters();
            Assert.Equal(string.Empty, filters.Barcode);
            Assert.Equal(-1, filters.FamilyId);
            Assert.Equal(-1, filters.SubcategoryId);
            Assert.Equal(-1L, filters.ProductCreatorId);
            Assert.Equal(string.Empty, filters.Periodicity);
            Assert.False(filters.HasFilters);

            // A date alone does not make HasFilters true.
            filters.Date = new DateTime(2020, 12, 31);
            Assert.False(filters.HasFilters);

            // 0 is a real id; -1 (what the panel sets when nothing is picked) is none.
            filters.WarehouseId = -1;
            filters.ProductProviderId = -1;
            Assert.False(filters.HasFilters);
            // 0 counts as a selected warehouse, while -1 does not.
            filters.WarehouseId = 0;
            Assert.True(filters.HasFilters);
        }

        [Fact]
        public void Filters_survive_the_search_arguments_hashtable()
        {
            Due_ValorizzazioneMagazzinoFilters set = new Due_ValorizzazioneMagazzinoFilters();
            set.Date = new DateTime(2020, 6, 30);
            set.Barcode = "8001234567890";
            set.CategoryId = 4;
            set.ProductCreatorId = 9;
            set.Annuality = "2020";

            // The filters are assigned directly to a Hashtable variable, and the constructor
            // rebuilds them from that Hashtable.
            Hashtable searchFilters = set; // Due_SearchExecuteArgs.SearchFilters
            Due_ValorizzazioneMagazzinoFilters rebuilt = new Due_ValorizzazioneMagazzinoFilters(searchFilters);

            Assert.Equal(new DateTime(2020, 6, 30), rebuilt.Date);
            Assert.Equal("8001234567890", rebuilt.Barcode);
            Assert.Equal(4, rebuilt.CategoryId);
            Assert.Equal(9L, rebuilt.ProductCreatorId);
            Assert.Equal("2020", rebuilt.Annuality);
            // FamilyId was never set, so it comes back as the -1 default.
            Assert.Equal(-1, rebuilt.FamilyId);
            Assert.True(rebuilt.HasFilters);
        }
    }
}
