/*
 * Covers the conversion helpers the jobs branch on: CSV round trips of enum lists, conversions
 * that fall back to a default, range clamping with Constraint, a cascaded discount total, and
 * compact date codes.
 */
using System;
using System.Data.SqlTypes;
using Due.Utils;
using Xunit;

namespace DueCore.Tests
{
    /// <summary>The conversions and lists that decide branches in the jobs.</summary>
    public class ConversionsTests
    {
        private enum Status { Paused, Error, Offline }

        [Fact]
        public void CsvListsRoundTripAndBlankListsAreEmpty()
        {
            // The error statuses are saved with ToCsv and loaded with ToListFromCsv.
            string csv = Due_StringUtils.ToCsv(new[] { Status.Error, Status.Offline }).ToString();
            // Reading back with the enum as type argument parses each item into Status and keeps
            // the order.
            Assert.Equal(new[] { Status.Error, Status.Offline }, Due_CollectionUtils.ToListFromCsv<Status>(csv));

            Assert.Empty(Due_CollectionUtils.ToListFromCsv<string>(""));
            Assert.Empty(Due_CollectionUtils.ToListFromCsv<string>(null));
            // The empty item between ';;' is skipped and ' 2' still converts, giving 1, 2, 3.
            Assert.Equal(new[] { 1, 2, 3 }, "1; 2;;3".ToListFromCsv<int>());
            Assert.Equal(new[] { "a", "b" }, Due_CollectionUtils.ToListFromCsv<string>("a|b", "|"));
            // One unconvertible item makes the whole call throw; it is not skipped.
            Assert.Throws<FormatException>(() => Due_CollectionUtils.ToListFromCsv<int>("1;x"));

            // With true as the third argument, the whitespace-only item is left out, so only a and
            // b are joined by the given separator.
            Assert.Equal("a\r\nb", Due_StringUtils.ToCsv(new[] { "a", " ", "b" }, "\r\n", true).ToString());
        }

        [Fact]
        public void NotNullableConversionsFallBackToTheDefault()
        {
            bool? unchecked_ = null;
            // A null nullable bool takes the given default.
            Assert.True(unchecked_.ToBoolNotNullable(true));
            Assert.True(Due_MathUtils.ToBoolNotNullable("1", false));
            Assert.True(Due_MathUtils.ToBoolNotNullable(1, false));            // a bit read by ExecuteScalar
            Assert.False(Due_MathUtils.ToBoolNotNullable("False", true));
            // DBNull.Value also falls back to the default.
            Assert.False(Due_MathUtils.ToBoolNotNullable(DBNull.Value, false));

            Assert.Equal(30000, Due_MathUtils.ToInt32NotNullable("30000", 1));
            // 'abc' cannot be parsed, so the default 6342 comes back.
            Assert.Equal(6342, Due_MathUtils.ToInt32NotNullable("abc", 6342));
            Assert.Equal(-1, Due_MathUtils.ToInt32NotNullable(null, -1));
            // A boxed long within int range converts to 7.
            Assert.Equal(7, ((object)7L).ToInt32NotNullable(0));
            // The nullable variant gives null for empty text instead of a default.
            Assert.Null(Due_MathUtils.ToInt32Nullable(""));
            Assert.Equal(2.5, Due_MathUtils.ToDoubleNotNullable(2.5f, 0));
        }

        [Fact]
        public void ConstraintKeepsValuesInRange()
        {
            // An unset DateTime is sent to SQL Server as its minimum date.
            DateTime min = SqlDateTime.MinValue.Value, max = SqlDateTime.MaxValue.Value;
            // default(DateTime) lies below the SQL Server minimum, so it is raised to min; a date
            // already in range comes back unchanged.
            Assert.Equal(min, default(DateTime).Constraint(min, max));
            Assert.Equal(new DateTime(2020, 1, 1), new DateTime(2020, 1, 1).Constraint(min, max));
            // 3 is below the lower bound 10, so 10 is returned.
            Assert.Equal(10, Due_MathUtils.Constraint(3, 10, int.MaxValue));     // slide timer minimum
            Assert.Equal(100d, Due_MathUtils.Constraint(150d, 0, 100));
        }

        [Fact]
        public void CascadedDiscountsGiveOneNormalizedPercentage()
        {
            // Two cascaded 10% discounts leave 100 × 0.9 × 0.9 = 81, so the total discount is 19%;
            // all-null arguments mean no discount.
            Assert.Equal(19d, Due_MathUtils.GetFattoreDiScontoTotaleNormalizzato(10, 10, null, null), 6);
            Assert.Equal(0d, Due_MathUtils.GetFattoreDiScontoTotaleNormalizzato(null, null, null, null), 6);
        }

        [Fact]
        public void UniqueDatesGiveDistinctCompactCodes()
        {
            // Each sample product code comes from GetUniqueDate.
            string a = Due_DateUtils.GetCompactReverseDateTime(Due_DateUtils.GetUniqueDate());
            string b = Due_DateUtils.GetCompactReverseDateTime(Due_DateUtils.GetUniqueDate());
            // Two consecutive calls must give different codes.
            Assert.NotEqual(a, b);
            // Year, month and day with no separators.
            Assert.Equal("20261213", Due_DateUtils.GetCompactReverseDate(new DateTime(2026, 12, 13)));
            // Text that is not a date gives the supplied default.
            Assert.Equal(new DateTime(2001, 2, 3), Due_DateUtils.GetDateTime("not a date", new DateTime(2001, 2, 3)));
        }
    }
}
