/*
 * Checks, through assertions, the code and XML rules the FenreTix items depend on. Generated codes
 * keep their prefix, differ from each other and reject a foreign prefix. Content item codes carry
 * a culture and can swap it. Contacts, extended info definitions and cache lists survive a
 * ToXmlDom then FromXmlDom round trip into a fresh instance. Contact word search is checked under
 * each match operator.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using FenreTix.Classes.Business;
using FenreTix.Classes.Caching;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Products;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Text;
using FenreTix.Classes.Utils;
using Xunit;

namespace FenreTix.Tests
{
    /// <summary>The rules the FenreTix jobs rest on: codes and their prefixes, XML round trips of items, search matching.</summary>
    public class CodesAndXmlTests
    {
        [Fact]
        public void ContactCodes_HavePrefix_AreUnique_AndRefuseOtherPrefixes()
        {
            // Two codes made one after the other must differ. Parsing a code's value, or copying
            // the code through its MITEBEX_ICode constructor, must give an equal code.
            MITEBEX_ContactCode a = new MITEBEX_ContactCode();
            MITEBEX_ContactCode b = new MITEBEX_ContactCode();
            Assert.StartsWith("ctc_", a.Value);
            Assert.NotEqual(a.Value, b.Value);
            Assert.Equal(a.Value, new MITEBEX_ContactCode(a.Value).Value);
            Assert.Equal(a, new MITEBEX_ContactCode((MITEBEX_ICode)a));

            // Only the prefix is swapped here and the suffix is kept, so validation must check the
            // prefix, not just the shape of the rest. A ctc_ value with a non-numeric suffix is
            // rejected as well. The constructor throws instead of accepting a bad value.
            string productLike = "prd_" + a.Value.Substring(4);
            Assert.False(a.IsValueValid(productLike));
            Assert.False(a.IsValueValid("ctc_notatime"));
            Assert.Throws<MITEBEX_ArgumentException>(() => new MITEBEX_ContactCode(productLike));
        }

        [Fact]
        public void ContentItemCodes_CarryTheirCulture_AndChangeIt()
        {
            // The culture name goes before the simple code, joined by a dot: it-IT gives
            // "it-IT.rci_" followed by the suffix.
            MITEBEX_ContentItemCode c = MITEBEX_ContentItemCode.GetNewUniqueCodeInstance(new System.Globalization.CultureInfo("it-IT"));
            Assert.StartsWith("it-IT.rci_", c.Value);

            // Parsing the full value gives back both the culture and the same simple part.
            MITEBEX_ContentItemCode back = new MITEBEX_ContentItemCode(c.Value);
            Assert.Equal("it-IT", back.Culture.Name);
            Assert.Equal(c.SimpleValue, back.SimpleValue);
            // Only the culture part is replaced; the simple value after the dot stays the same.
            Assert.Equal("fr-FR." + c.SimpleValue, MITEBEX_ContentItemCode.GetLocalizedCodeFromLocalizedCode("fr-FR", c.Value));
            // GetSimpleCode returns a bare rci_ code unchanged but null for a prd_ code, so it
            // accepts only content item codes.
            Assert.Equal(c.SimpleValue, MITEBEX_ContentItemCode.GetSimpleCode(c.SimpleValue));
            Assert.Null(MITEBEX_ContentItemCode.GetSimpleCode("prd_0000000000000020000"));

            // The digits after rci_ are the time token's ticks: "0000000000000020000" gives 20000.
            // The value is rebuilt with its leading zeros intact.
            MITEBEX_ContentItemCode owner = new MITEBEX_ContentItemCode("it-IT.rci_0000000000000020000");
            Assert.Equal(20000L, owner.DateTimeToken.Ticks);
            Assert.Equal("it-IT.rci_0000000000000020000", owner.Value);
        }

        [Fact]
        public void Contact_RoundTripsThroughXml()
        {
            // Nested GeoLocation and an ExtendedProperties entry are set, so the round trip covers
            // nested elements and the property bag, not just flat fields.
            MITEBEX_Contact c = new MITEBEX_Contact();
            c.FirstName = "Anna";
            c.LastName = "Rossi";
            c.CompanyName = "Rossi Srl";
            c.Email1Address = "anna@rossi.example";
            c.BusinessAddressCity = "Bern";
            c.BirthDate = new DateTime(1980, 5, 17);
            c.GeoLocation.Latitude = 46.95;
            c.ExtendedProperties["vip"] = "1";

            XmlDocument dom = c.ToXmlDom();
            MITEBEX_Contact back = new MITEBEX_Contact();
            back.FromXmlDom(dom);

            // Equal codes show that the code travels in the XML instead of being made afresh for
            // the rebuilt contact.
            Assert.Equal(c.CodeString, back.CodeString);
            Assert.StartsWith("ctc_", back.CodeString);
            Assert.Equal("Anna", back.FirstName);
            Assert.Equal("Rossi Srl", back.CompanyName);
            Assert.Equal("anna@rossi.example", back.Email1Address);
            Assert.Equal(new DateTime(1980, 5, 17), back.BirthDate);
            Assert.Equal(46.95, back.GeoLocation.Latitude);
            Assert.Equal("1", back.ExtendedProperties["vip"]);
        }

        /// <summary>
        /// A concrete bag of extended info values. Its override hands out new entries with a null
        /// key and a fresh MITEBEX_ProductExtendedInfo value.
        /// </summary>
        private class ExtendedInfoValues : FenreTix.Classes.Xml.MITEBEX_XmlSerializablePropertyBag<MITEBEX_ProductExtendedInfo>
        {
            protected override KeyValuePair<string, MITEBEX_ProductExtendedInfo> GetNewKVPInstance()
            {
                return new KeyValuePair<string, MITEBEX_ProductExtendedInfo>(null, new MITEBEX_ProductExtendedInfo());
            }
        }

        [Fact]
        public void ProductExtendedInfoDefinition_RoundTripsItsAvailableValuesThroughXml()
        {
            MITEBEX_ProductExtendedInfoDefinition colour = new MITEBEX_ProductExtendedInfoDefinition();
            colour.CodeString = "colour";
            // The collection initializer uses the bag's two-argument Add, keyed by "red".
            colour.AvailableValues = new ExtendedInfoValues { { "red", new MITEBEX_ProductExtendedInfo { Value = "Red" } } };

            MITEBEX_ProductExtendedInfoDefinition back = new MITEBEX_ProductExtendedInfoDefinition();
            back.FromXmlDom(colour.ToXmlDom());

            // The nested entry is found again by its key after the round trip, with its Value
            // intact.
            Assert.Equal("Red", back.AvailableValues["red"].Value);
        }

        [Fact]
        public void CacheList_RoundTripsThroughXml_AndFindsByCode()
        {
            MITEBEX_CacheItemsList list = new MITEBEX_CacheItemsList();
            // Add takes a code, a name and a description in that order, as the lookups below show.
            list.Add(new MITEBEX_StringCode("k1"), "first", "one");
            list.Add(new MITEBEX_StringCode("k2"), "second", "two");

            MITEBEX_CacheItemsList back = new MITEBEX_CacheItemsList();
            back.FromXmlDom(list.ToXmlDom());

            // Lookup works by plain string and by code object alike. After Remove returns true,
            // the lookup gives null instead of throwing.
            Assert.Equal(2, back.Count);
            Assert.Equal("second", back["k2"].Name);
            Assert.Equal("one", back[new MITEBEX_StringCode("k1")].Description);
            Assert.True(back.Remove(new MITEBEX_StringCode("k1")));
            Assert.Null(back["k1"]);
        }

        [Fact]
        public void ContactSearch_OtherOperators_AnyWord_BlankMatchesNothing_WholeWords()
        {
            MITEBEX_Contact c = new MITEBEX_Contact();
            c.FirstName = "Anna";
            c.CompanyName = "Rossi Srl";
            c.BusinessAddressCity = "Bern";
            c.Email1Address = "anna@rossi.example";
            // Matching works on an item handler, not on the contact itself. The contact is wrapped
            // with the default cache behaviour and a null third argument.
            MITEBEX_IItemHandler h = new MITEBEX_ItemHandler(c, default(MITEBEX_CacheBehaviour), null);

            // All words, case-insensitive (AND) is the contact service's search, in the contacts test.
            Assert.True(new MITEBEX_ContactContainsWords("anna zurich", MITEBEX_MatchOperator.MatchOpOr).Match(h));
            // A whitespace-only search string holds no words, so it matches nothing even under OR.
            Assert.False(new MITEBEX_ContactContainsWords("  ", MITEBEX_MatchOperator.MatchOpOr).Match(h));
            // Under AND, "ross" matches as a substring of "Rossi".
            Assert.True(new MITEBEX_ContactContainsWords("ross", MITEBEX_MatchOperator.AND).Match(h));
            // LikeWholeWords rejects "ross" because it is only part of the word "Rossi". The full
            // word matches even though its case differs.
            Assert.False(new MITEBEX_ContactContainsWords("ross", MITEBEX_MatchOperator.LikeWholeWords).Match(h));
            Assert.True(new MITEBEX_ContactContainsWords("rossi", MITEBEX_MatchOperator.LikeWholeWords).Match(h));
        }
    }
}
